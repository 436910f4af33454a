using System;
using System.Collections.Generic;

namespace Game.Main.Model
{
    /// <summary>
    /// The saved state of one item. itemData is linked again from the config by id when a save is
    /// read, so only the id is written.
    /// </summary>
    [Serializable]
    public class ItemArchiveData
    {
        [NonSerialized]
        public ItemData itemData;
        public string id;
        public uint index;
        public int layer;
        public int mapId;
        public float x;
        public float y;
        public float localX;
        public float localY;
        public string stringParam;
        public List<ChildNodeData> frontNodes;
        public List<ChildNodeData> aheadNodes;
        public List<ChildNodeData> behindNodes;
        public List<ChildNodeData> backNodes;
        public uint createParentIndex;
        public List<uint> createIndexs = new List<uint>();
    }
}
