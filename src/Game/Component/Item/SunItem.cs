/*
 * An item carrying a sun-or-moon state that starts as SUN; touches are handled by BaseItem.
 */
namespace Game.Component
{
    public class SunItem : BaseItem
    {
        public enum State
        {
            SUN,
            MOON,
        }

        public State state = State.SUN;
    }
}
