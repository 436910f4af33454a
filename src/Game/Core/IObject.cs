namespace Game.Core
{
    /// <summary>
    /// A named object with an explicit life cycle.
    /// </summary>
    public interface IObject
    {
        string Name { get; }
        void Init();
        void Destroy();
    }
}
