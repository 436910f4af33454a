namespace Game.Core
{
    public delegate void EventObjectHandler(BaseEvent evt);

    /// <summary>
    /// An object that keeps handlers by event name and fires events to them.
    /// </summary>
    public interface IEventObject
    {
        bool Bind(string eventName, EventObjectHandler handler);
        bool UnBind(string eventName, EventObjectHandler handler);
        bool Fire(BaseEvent evt);
        bool HasEvent(string eventName);
    }
}
