/*
 * An item script that adds nothing to BaseItem's touch and depth behaviour.
 */
namespace Game.Component
{
    public class PushPullCabinetItem : BaseItem
    {
    }
}
