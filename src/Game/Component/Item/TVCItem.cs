/*
 * An item script that inherits every member of BaseItem without overriding any.
 */
namespace Game.Component
{
    public class TVCItem : BaseItem
    {
    }
}
