namespace Game.Main.Controller
{
    /// <summary>
    /// MAIN_VIEW is the map view; SCENE_n is map n, of which map 1 is the free scene.
    /// </summary>
    public enum SceneType
    {
        MAIN_VIEW = 0,
        SCENE_1 = 1,
        SCENE_2 = 2,
        SCENE_3 = 3,
        SCENE_4 = 4,
        SCENE_5 = 5,
    }
}
