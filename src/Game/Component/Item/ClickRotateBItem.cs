/*
 * Declares an item type with BaseItem's behaviour and no members of its own.
 */
namespace Game.Component
{
    public class ClickRotateBItem : BaseItem
    {
    }
}
