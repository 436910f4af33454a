using Game.Core;

namespace Game.Manager
{
    /// <summary>
    /// Effects are played from GamePoolManager's pools; Client only takes this instance.
    /// </summary>
    public class EffectManager : Singleton<EffectManager>
    {
    }
}
