/*
 * Boots the game from one scene object: it caps the iOS resolution, starts crash reporting, sets
 * the frame rate, fetches the manager singletons and picks the UI language. It then chains two
 * asynchronous steps, asset bundle setup and then config parsing, and only after both does it
 * create the SceneController. From then on Update and LateUpdate drive that controller every
 * frame, and losing focus makes it save. Update also meters the queue that ResourceLoader.Load
 * fills through AddResourceLoaderLoader, starting only as many loaders as the in-flight limit
 * allows.
 */
using UnityEngine;
using Game.Core;
using Game.Manager;
using System.Collections.Generic;
using Game.Main.Controller;
using BasicScript;
using Game.Core.Loader;
using Game.Main.Event;
using Game.Const;

public class Client : MonoBehaviour
{
    public static Client Instance;

    //资源管理
    AssetBundleManager abManager;
    //声音管理
    AudioManager audioManager;
    //ui管理器
    UIManager uiManager;
    //特效管理器
    EffectManager effectManager;
    //配置管理
    ConfigManager configManager;
    //相机管理
    CameraManager cameraManager;
    //预制件池管理
    GamePoolManager prefabPoolManager;
    //iap购买管理
    PurchasingManager purchasingManager;
    //存储管理
    SaveManager saveManager;
    //深度管理
    DepthManager depthManager;
    //灯光管理
    LightManager lightManager;

    SceneController sceneClr;

    List<ResourceLoader> loaders = new List<ResourceLoader>();

    void Awake()
    {
        Instance = this;
    }

    void Start()
    {
        Init();
    }

    void Init()
    {
        InitResolution();

        InitBugly();
        Screen.sleepTimeout = 300;

        Application.targetFrameRate = 60;

        audioManager = Singleton<AudioManager>.Instance;
        uiManager = Singleton<UIManager>.Instance;
        effectManager = Singleton<EffectManager>.Instance;
        abManager = Singleton<AssetBundleManager>.Instance;
        cameraManager = Singleton<CameraManager>.Instance;
        saveManager = Singleton<SaveManager>.Instance;      
        prefabPoolManager = Singleton<GamePoolManager>.Instance;
        depthManager = Singleton<DepthManager>.Instance;
        lightManager = Singleton<LightManager>.Instance;
        purchasingManager = Singleton<PurchasingManager>.Instance;

        TextConst.InitLanguage( );

        // Bound before Init is called, so a completion fired while Init is still running is still
        // heard.
        abManager.Bind(LoadEvent.LOAD_COMPLETE, OnABManagerInit);

        abManager.Init();
    }

    void OnABManagerInit(BaseEvent evt)
    {
        // Each callback in the chain unbinds itself on its first call, so the chain runs once.
        // EventObject.Fire walks a copy of the handler list, which makes removing a handler from
        // inside a handler allowed.
        abManager.UnBind(LoadEvent.LOAD_COMPLETE, OnABManagerInit);

        Singleton<ConfigManager>.Instance.Bind("game.parse_config", OnParseConfig);

        Singleton<ConfigManager>.Instance.Init();
    }

    void OnParseConfig(BaseEvent evt)
    {
        Singleton<ConfigManager>.Instance.UnBind("game.parse_config", OnParseConfig);

        InitController();
    }

    void InitController()
    {
                      sceneClr = new SceneController();
    }

    void Update()
    {

        // Forces a full collection every 3000 frames, which is about every 50 seconds at the 60
        // fps target.
        if (Time.frameCount % 3000 == 0)
        {
            System.GC.Collect();
        }
        if (sceneClr != null)
        {
            sceneClr.Update();
        }
        if (loaders != null && loaders.Count > 0)
        {
            int count;
            // The start budget is the cap (10 in the editor, 12 elsewhere) minus the loads already
            // in flight. It is read once, so loaders started in this pass do not shrink it
            // mid-loop. Example: with 9 in flight on a device the budget is 3, so loaders[0..2]
            // start and the loop breaks at index 3; with 12 or more in flight nothing starts.
            if (ClientConfig.PLATFORM == PlatformType.EDITOR)
            {
                count = 10 - abManager.loadingResNum;
            }
            else
            {
                count = 12 - abManager.loadingResNum;
            }
            bool isChange = false;
            for (int i = 0; i < loaders.Count; i++)
            {
                if (count > i)
                {
                    isChange = true;
                    if (loaders[i] != null)
                        loaders[i].BeginLoad();
                    // Started slots are blanked rather than removed so the forward loop's indices
                    // stay valid; the backward pass below then compacts the list.
                    loaders[i] = null;
                }
                else
                {
                    break;
                }
            }
            if (isChange)
            {
                for (int i = loaders.Count - 1; i >= 0; i--)
                {
                    if (loaders[i] == null)
                    {
                        loaders.RemoveAt(i);
                    }
                }
            }
        }
    }

    public void LateUpdate()
    {
        if (sceneClr != null)
        {
            sceneClr.LateUpdate();
        }
    }

    /// <summary>
    /// 异常捕捉
    /// </summary>
    void InitBugly()
    {
        BuglyAgent.InitWithAppId("YOUR_BUGLY_APP_ID");
        BuglyAgent.EnableExceptionHandler();
    }

    /// <summary>
    /// 最大设置在1280×720
    /// </summary>
    void InitResolution()
    {
        // Only iOS is capped, and only when both sides exceed 1280×720. The cap keeps the screen's
        // aspect: a wider screen keeps height 720 and a taller one keeps width 1280. Example:
        // 2532×1170 has an aspect of about 2.164, above 1280/720 ≈ 1.778, so the width becomes
        // ceil(720 × 2.164) = 1559 and the resolution is set to 1559×720. An exact 16:9 screen
        // takes neither branch and gets 1280×720.
        if (ClientConfig.PLATFORM != PlatformType.IOS) return;
        var width = Screen.currentResolution.width;
        var height = Screen.currentResolution.height;

        int maxWidth = 1280;
        int maxHeight = 720;
        if (width <= maxWidth || height <= maxHeight) return;

        var defalut = (float)maxWidth / maxHeight;
        var current = (float)width / height;
        if (defalut < current)
        {
            maxWidth = Mathf.CeilToInt(maxHeight * current);
        }
        else if (defalut > current)
        {
            maxHeight = Mathf.FloorToInt(maxWidth / current);
        }

        Screen.SetResolution(maxWidth, maxHeight, true);
    }

    public void AddResourceLoaderLoader(ResourceLoader loader)
    {
        loaders.Add(loader);
    }

    private void OnApplicationFocus(bool focus)
    {
        // Does nothing until InitController has run; after that, every loss of focus releases
        // touches and writes the scene archive.
        if (sceneClr != null && (!focus))
        {
            sceneClr.ReleaseAllTouch();
            sceneClr.SaveSceneArchive();
        }
    }

    void OnDestroy()
    {
        lightManager.SetSceneLight(.5f);
    }
}
