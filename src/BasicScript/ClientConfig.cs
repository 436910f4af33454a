using UnityEngine;

namespace BasicScript
{
    /// <summary>
    /// Build settings. PC is the mouse-driven test build that Scene.Update reads.
    /// </summary>
    public class ClientConfig
    {
        public static PlatformType PLATFORM = PlatformType.PC;

        public static bool showLog = true;

        /// <summary>
        /// The file of a bundle under streamingAssetsPath; bundle names are lowercase paths.
        /// </summary>
        public static string GetPath(string bundle)
        {
            return Application.streamingAssetsPath + "/" + bundle;
        }
    }
}
