namespace Game.Main.Model
{
    /// <summary>
    /// Which creation link of a saved, unloaded item is left dangling when the other end is removed.
    /// </summary>
    public class RedundantData
    {
        public enum DataType
        {
            CreateIndex,
            CreateParentIndex,
        }
    }
}
