namespace Game.Component
{
    /// <summary>
    /// Where a child is drawn against its parent: Front and Ahead before it, Behind and Back after.
    /// </summary>
    public enum DepthType
    {
        Front,
        Ahead,
        Behind,
        Back,
    }
}
