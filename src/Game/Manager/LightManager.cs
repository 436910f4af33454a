using Game.Core;
using UnityEngine;

namespace Game.Manager
{
    /// <summary>
    /// The scene's brightness, read by the sprites' shader as the global "_SceneLight".
    /// </summary>
    public class LightManager : Singleton<LightManager>
    {
        public void SetSceneLight(float value)
        {
            Shader.SetGlobalFloat("_SceneLight", value);
        }
    }
}
