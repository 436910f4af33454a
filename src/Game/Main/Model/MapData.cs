using System;

namespace Game.Main.Model
{
    /// <summary>
    /// One map of the config: its light is basicLight plus sunLight times the sun's percent.
    /// </summary>
    [Serializable]
    public class MapData
    {
        public int id;
        public float basicLight;
        public float sunLight;
    }
}
