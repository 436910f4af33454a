/*
 * Declares an item type using only BaseItem's drag, drop and tap handling.
 */
namespace Game.Component
{
    public class FaucetItem : BaseItem
    {
    }
}
