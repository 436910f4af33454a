namespace Game.Component
{
    public class ElevatorItem : BaseItem
    {
        public enum State
        {
            Close,
            Open,
        }

        public State state = State.Close;

        /// <summary>
        /// The model's "Door" child covers the cabin while the elevator is closed.
        /// </summary>
        public void SetState(State state)
        {
            this.state = state;
            UnityEngine.Transform door = transform.Find("Door");
            if (door != null)
            {
                door.gameObject.SetActive(state == State.Close);
            }
        }
    }
}
