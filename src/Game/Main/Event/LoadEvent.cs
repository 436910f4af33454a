namespace Game.Main.Event
{
    /// <summary>
    /// Event names fired by loaders and by the objects that load their own resources.
    /// </summary>
    public class LoadEvent
    {
        public const string LOAD_COMPLETE = "load.complete";
        public const string LOAD_ERROR = "load.error";
    }
}
