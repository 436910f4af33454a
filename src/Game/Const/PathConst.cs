namespace Game.Const
{
    /// <summary>
    /// Bundle-path prefixes; the item or effect name follows.
    /// </summary>
    public class PathConst
    {
        public const string MODEL = "prefabs/model/";
        public const string EFFECT = "prefabs/effect/";
        public const string MAP = "prefabs/map/";
        public const string SOUND = "sounds/";
    }
}
