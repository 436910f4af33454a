using System;
using System.Collections.Generic;

namespace Game.Main.Model
{
    /// <summary>
    /// One item of the config. scriptType picks the behaviour script, layer 0 is the scene and 1
    /// the distant layer; the id lists name what the item can create, change into or pack.
    /// </summary>
    [Serializable]
    public class ItemData
    {
        public string id;
        public string model;
        public int type;
        public int layer;
        public int scriptType;
        public bool canDrag;
        public bool lockCamera;
        public float scale = 1;
        public int placeType;
        public string[] createIds;
        public string[] changeIds;
        public string[] packIds;
        public string effect;
        public string dragEfc;
        [NonSerialized]
        public List<ComposeData> composeData;
    }
}
