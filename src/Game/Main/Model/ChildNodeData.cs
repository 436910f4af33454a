using System;

namespace Game.Main.Model
{
    /// <summary>
    /// A saved parent-child link: the child's item index and how it is attached.
    /// </summary>
    [Serializable]
    public class ChildNodeData
    {
        public uint index;
        public int attachType;

        public ChildNodeData(uint index, int attachType)
        {
            this.index = index;
            this.attachType = attachType;
        }
    }
}
