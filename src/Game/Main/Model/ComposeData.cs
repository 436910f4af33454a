using System;

namespace Game.Main.Model
{
    /// <summary>
    /// A composition: items id1 and id2 together make id3.
    /// </summary>
    [Serializable]
    public class ComposeData
    {
        public string id1;
        public string id2;
        public string id3;
    }
}
