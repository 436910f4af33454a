/*
 * Loads a map scene and its items, then runs touch input, camera scrolling, the storage box panel
 * and scene lighting every frame until the scene is cleared. Loading is a chain of completion
 * callbacks: InitMap loads the map, then character resources, the saved archive and the storage
 * box. MapLoadComplete and LoadModel then queue one ResourceLoader per model, optionally after
 * reading estate car and cable car prefabs. Model loads and then effect loads are counted down in
 * needLoadResNum, and the last OnResLoadComplete instantiates every item and sets isGameStart.
 * Update and LateUpdate do nothing before that flag is set. Touches are tracked in twelve
 * per-finger slots, and at most one finger at a time owns camera dragging and one owns storage box
 * scrolling.
 */
using System.Collections.Generic;
using Game.Component;
using Game.Const;
using Game.Core;
using UnityEngine;
using Game.Main.Controller;
using BasicScript;
using Game.Main.Event;
using Game.Core.Loader;
using Game.Manager;
using Game.Main.Model;
using UnityEngine.Purchasing;

namespace Game.Main.View
{
    public class Scene : Singleton<Scene>
    {
        /// <summary>
        /// Every live BaseItem of the current map, including storage box items and carrier
        /// passengers; GetItem and the other lookups scan it front to back, so the first match in
        /// insertion order wins.
        /// </summary>
        private List<BaseItem> items = new List<BaseItem>();
        private Map map;
        private StorageBox storageBox;

        private SceneModel model;
        private MapData mapData;

        private SunItem sun;
        private StarItem star;

        /// <summary>
        /// Item ids already queued by AddModelLoader in the current load pass; an id is added
        /// before its derived ids are followed, which stops cycles through createIds, changeIds,
        /// packIds or compose data; cleared once all model loaders finish.
        /// </summary>
        private List<string> needLoadItemIds = new List<string>();

        /// <summary>
        /// Effect prefab paths gathered while queuing models, each kept once by AddPreLoadResource,
        /// loaded only after all models and then registered in the object pool.
        /// </summary>
        private List<string> preLoadRess = new List<string>();
        /// <summary>
        /// Keyed by model name rather than item id, so several item ids sharing a model share one
        /// loader; the loaders stay here after loading because InitItem instantiates from their
        /// resource, and CreateItem and InitItem refuse any model missing from this map.
        /// </summary>
        private Dictionary<string, ResourceLoader> modelLoaderDic = new Dictionary<string, ResourceLoader>();
        /// <summary>
        /// Countdown reused for two phases: first the number of model loaders started by
        /// StartLoadResources, then the number of effect prefabs started by LoadResources.
        /// </summary>
        private int needLoadResNum;

        private SceneController clr;
        private AudioManager audioManager;
        private CameraManager cameraManager;
        private UIManager uiManager;
        private DepthManager depthManager;
        private AssetBundleManager assetManager;

        /// <summary>
        /// Set from outside through CanTouch; while false, Update skips all mouse and touch
        /// handling but still updates audio players.
        /// </summary>
        private bool canTouch;
        /// <summary>
        /// When false, touches can only drag the camera: UI, storage box buttons and item selection
        /// on touch-down are skipped.
        /// </summary>
        private bool canPlay;
        /// <summary>
        /// Mirrors a locked save state; while true, items in storage box layer 9 cannot be
        /// selected.
        /// </summary>
        private bool isLock;
        /// <summary>
        /// Set only after the last effect load finishes; gates Update, LateUpdate and
        /// SaveMapArchive so a half-built scene is neither driven nor saved.
        /// </summary>
        private bool isGameStart;

        /// <summary>
        /// Computed in LoadModel from the archive and passed to CheckRedundantData when items are
        /// removed; InitItems uses the cable car flag to decide whether to instantiate cable car
        /// records.
        /// </summary>
        public bool isElevatorExist;
        public bool isEstateCarExist;
        public bool isCableCarExist;

        private LightManager light;
        /// <summary>
        /// Weight from 0 to 1 applied to mapData.sunLight in ResetLight.
        /// </summary>
        private float sunPercent;
        /// <summary>
        /// Sum of the values of all open lamps, rebuilt by UpdateLight.
        /// </summary>
        private float lampLight;
        /// <summary>
        /// Brightness contributed by each open lamp, keyed by the lamp item's archive index, so
        /// reopening the same lamp replaces its value instead of adding twice.
        /// </summary>
        private Dictionary<uint, float> openLamps = new Dictionary<uint, float>();

        private CameraMoveType cameraMoveType = CameraMoveType.Static;
        /// <summary>
        /// Upper bound in world units per second for the Follow camera speed; Interia and Uniform
        /// speeds are not clamped by it.
        /// </summary>
        private const float MAX_CAMERA_MOVE_V = 80;
        private float cameraMoveV;
        /// <summary>
        /// Pixel thresholds for auto-scrolling while dragging an item: 20% and 80% of the screen
        /// width measured when the Scene is constructed; on a 1000 px screen they are 200 and 800.
        /// </summary>
        private float cameraMoveMinArea;
        private float cameraMoveMaxArea;

        private StorageBoxCameraMoveType sbCameraMoveType = StorageBoxCameraMoveType.Static;
        private StorageBoxMoveType sbMoveType = StorageBoxMoveType.Static;
        /// <summary>
        /// Rate at which storageBox.difValX moves per second, so a full slide between sbCloseX 0
        /// and sbOpenX 2 takes half a second.
        /// </summary>
        private const float sbMoveSpeed = 4;//0~2 FRAME
        private const float sbOpenX = 2;
        private const float sbCloseX = 0;
        /// <summary>
        /// Per-second vertical speed of the storage box contents in Follow mode, recomputed every
        /// frame from the remaining distance.
        /// </summary>
        private float sbMoveV;
        /// <summary>
        /// Vertical position the storage box contents move toward; set by finger drags and snapped
        /// by CalBoxStaticY on release.
        /// </summary>
        private float targetSBY;

        /// <summary>
        /// Caches the manager singletons; the screen edge thresholds are fixed from Screen.width
        /// here and are not recomputed later.
        /// </summary>
        public Scene()
        {
            model = Singleton<SceneModel>.Instance;
            audioManager = Singleton<AudioManager>.Instance;
            cameraManager = Singleton<CameraManager>.Instance;
            uiManager = Singleton<UIManager>.Instance;
            depthManager = Singleton<DepthManager>.Instance;
            assetManager = Singleton<AssetBundleManager>.Instance;
            light = Singleton<LightManager>.Instance;
            cameraMoveMinArea = Screen.width * 0.2f;
            cameraMoveMaxArea = Screen.width * 0.8f;
        }

        /// <summary>
        /// The controller is called when loading finishes, when the lock button is pressed and for
        /// the lock mask, so it has to be set before InitMap's load chain completes.
        /// </summary>
        public void SetController(SceneController controller)
        {
            clr = controller;
        }

        #region 场景初始化
        /// <summary>
        /// Reuses one Map instance across calls. InitData runs before mapData is replaced, so
        /// pending loaders and records of the previous map are dropped first. Binding LOAD_COMPLETE
        /// before map.Init starts the callback chain, and MapLoadComplete unbinds it so a later
        /// InitMap does not stack a second handler.
        /// </summary>
        public void InitMap(MapData data)
        {
            if (map == null)
            {
                map = new Map();
            }
            InitData();
            mapData = data;
            map.mapId = mapData.id;
            map.Bind(LoadEvent.LOAD_COMPLETE, OnMapLoadComplete);
            map.Init();
        }

        /// <summary>
        /// Loaders are destroyed before the dictionary is cleared so none is left running
        /// unreferenced. Touch owners go back to -1. items is only emptied here; the GameObjects
        /// themselves are destroyed by ClearScene, not by this method.
        /// </summary>
        private void InitData()
        {
            canTouch = false;
            isGameStart = false;
            canPlay = false;
            isLock = false;
            isSBOpen = false;
            sunPercent = 0;
            lampLight = 0;
            needLoadResNum = 0;
            clrCameraTouchId = -1;
            clrStorageBoxTouchId = -1;
            cameraMoveType = CameraMoveType.Static;
            sbCameraMoveType = StorageBoxCameraMoveType.Static;
            foreach (KeyValuePair<string, ResourceLoader> kv in modelLoaderDic)
            {
                kv.Value.Destroy();
            }
            depthManager.Clear();
            needLoadItemIds.Clear();
            modelLoaderDic.Clear();
            model.InitData();
            preLoadRess.Clear();
            items.Clear();
            openLamps.Clear();
        }

        /// <summary>
        /// The handler unbinds itself in OnCharacterResLoadComplete, so a later LOAD_COMPLETE from
        /// the shared asset manager does not restart scene loading.
        /// </summary>
        private void OnMapLoadComplete(BaseEvent evt)
        {
            assetManager.Bind(LoadEvent.LOAD_COMPLETE, OnCharacterResLoadComplete);
            assetManager.LoadCharacterResources();
        }

        /// <summary>
        /// The storage box is built once and kept until ClearScene sets it to null; later maps
        /// reuse it and continue straight to MapLoadComplete. The archive is loaded first so
        /// LoadModel can see whether saved records exist.
        /// </summary>
        private void OnCharacterResLoadComplete(BaseEvent evt)
        {
            assetManager.UnBind(LoadEvent.LOAD_COMPLETE, OnCharacterResLoadComplete);
            model.LoadArchiveData(map.mapId);//加载本地数据
            if (storageBox == null)//如果还没初始化储物箱
            {
                storageBox = new StorageBox();
                storageBox.Bind(LoadEvent.LOAD_COMPLETE, OnStorageBoxLoadComplete);
                storageBox.Init();
                //等待储物箱初始化完之后再做后续
            }
            else
            {
                MapLoadComplete();
            }
        }

        private void OnStorageBoxLoadComplete(BaseEvent evt)
        {
            storageBox.UnBind(LoadEvent.LOAD_COMPLETE, OnStorageBoxLoadComplete);
            MapLoadComplete();
        }

        /// <summary>
        /// Sets the camera border from the map, then builds depth systems for the scene layer,
        /// distant layer and storage box before any item is parented, because SetItemParent adds
        /// items to these depth layers.
        /// </summary>
        private void MapLoadComplete()
        {
            cameraManager.SetBorder(map.sceneLayerBorder);
            cameraManager.ResetPosition();
            depthManager.Init(new DepthSystem(map.sceneLayer), new DepthSystem(map.distLayer), new DepthSystem(storageBox.storageBox));
            map.UnBind(LoadEvent.LOAD_COMPLETE, OnMapLoadComplete);
            storageBox.SetScreenWidth(cameraManager.wSize);
            LoadModel();
        }

        /// <summary>
        /// With a saved archive, the prefab's placed children are discarded and loaders are queued
        /// from the saved records. With no archive, the prefab children themselves become the first
        /// records, on layer 0 for the scene and layer 1 for the distant layer. The storage box
        /// follows the same rule with layer 9.
        /// </summary>
        private void LoadModel()
        {
            if (model.itemArchiveData.Count != 0)
            {
                ClearItem(map.sceneLayerItem);
                ClearItem(map.distLayerItem);
                for (int i = 0; i < model.itemArchiveData.Count; i++)
                {
                    ItemArchiveData archiveData = model.itemArchiveData[i];
                    AddModelLoader(archiveData.itemData, archiveData);
                }
            }
            else
            {
                AddItemModelLoader(map.sceneLayerItem, 0);
                AddItemModelLoader(map.distLayerItem, 1);
            }

            if (model.isSBArchiveExist)
            {
                ClearItem(storageBox.itemTrans);
                for (int i = 0; i < model.storageboxData.Count; i++)
                {
                    ItemArchiveData archiveData = model.storageboxData[i];
                    AddModelLoader(archiveData.itemData, archiveData);
                }
            }
            else
            {
                AddItemModelLoader(storageBox.itemTrans, 9);
            }

            isElevatorExist = false;
            isEstateCarExist = false;
            isCableCarExist = false;
            // Scans the records for scriptTypes 73, 153 and 185, which InitItem turns into
            // ElevatorItem, EstateCarItem and CableCarItem; the else-if chain lets one record set
            // at most one flag.
            for (int i = 0; i < model.itemArchiveData.Count; i++)
            {
                if (!isElevatorExist && model.itemArchiveData[i].itemData.scriptType == 73)
                {
                    isElevatorExist = true;
                }
                else if (!isEstateCarExist && model.itemArchiveData[i].itemData.scriptType == 153)
                {
                    isEstateCarExist = true;
                }
                else if (!isCableCarExist && model.itemArchiveData[i].itemData.scriptType == 185)
                {
                    isCableCarExist = true;
                }
            }
            // Runs backwards because RemoveAt shifts later entries. A storage box record moves to
            // scene layer 0 when its mapId is this map's id, or 101, 102 or 103 while the
            // elevator, estate car or cable car exists. For example, a record with mapId 102 on a
            // map holding an estate car moves into itemArchiveData. Any other record is set to
            // layer 9.
            for (int i = model.storageboxData.Count - 1; i >= 0; i--)
            {//如果存纯净储物箱，并且满足场景万能对象数据自动转移，就剔除储物箱，放到场景层
                ItemArchiveData archiveData = model.storageboxData[i];
                if (archiveData.mapId == mapData.id
                    || (isElevatorExist && archiveData.mapId == 101)
                    || (isEstateCarExist && archiveData.mapId == 102)
                    || (isCableCarExist && archiveData.mapId == 103))
                {
                    archiveData.layer = 0;
                    model.storageboxData.RemoveAt(i);
                    model.itemArchiveData.Add(archiveData);
                }
                else
                {
                    archiveData.layer = 9;
                }
            }

            //电梯需要提前加载
            if (isElevatorExist)
            {
                // Elevator records are queued here before the asynchronous estate car and cable
                // car steps, so they are part of the same StartLoadResources batch.
                for (int i = 0; i < model.elevatorData.Count; i++)
                {
                    ItemArchiveData archiveData = model.elevatorData[i];
                    AddModelLoader(archiveData.itemData, archiveData);
                }
            }

            AddEstateCarModelLoader();
        }

        /// <summary>
        /// When a saved estate car state exists, its records are queued. Otherwise the estatecar
        /// prefab is loaded first and this method returns early; OnEstateCarLoadComplete then
        /// resumes the chain. Either way AddCableCarModelLoader runs exactly once.
        /// </summary>
        private void AddEstateCarModelLoader()
        {
            if (isEstateCarExist)//如果当前存在移动小屋
            {
                if (model.estateCarData.Count > 0)//如果存档里有记录状态
                {
                    for (int i = 0; i < model.estateCarData.Count; i++)
                    {
                        ItemArchiveData archiveData = model.estateCarData[i];
                        AddModelLoader(archiveData.itemData, archiveData);
                    }
                }
                else
                {
                    ResourceLoader loader = new ResourceLoader("prefabs/map/estatecar", "estatecar.prefab", false);
                    loader.Bind(LoadEvent.LOAD_COMPLETE, OnEstateCarLoadComplete);
                    loader.Load();
                    return;
                }
            }
            AddCableCarModelLoader();
        }

        /// <summary>
        /// The prefab is instantiated only to read its child layout: layer 10 makes
        /// AddItemModelLoader turn the children into estateCarData records with mapId 102. The
        /// instance and the loader are destroyed before the chain continues to the cable car.
        /// </summary>
        private void OnEstateCarLoadComplete(BaseEvent evt)
        {
            ResourceLoader loader = evt.sender as ResourceLoader;
            Transform trans = (Object.Instantiate((GameObject)loader.resource) as GameObject).transform;
            AddItemModelLoader(trans, 10);
            Object.Destroy(trans.gameObject);
            loader.Destroy();
            AddCableCarModelLoader();
        }

        /// <summary>
        /// Same pattern as the estate car. Saved cableCarData records are queued directly;
        /// otherwise the cablecar prefab is read through OnCableCarLoadComplete, which continues to
        /// StartLoadResources.
        /// </summary>
        private void AddCableCarModelLoader()
        {
            if (isCableCarExist)//如果当前存在客房缆车
            {
                if (model.cableCarData.Count > 0)//如果存档里有记录状态
                {
                    for (int i = 0; i < model.cableCarData.Count; i++)
                    {
                        ItemArchiveData archiveData = model.cableCarData[i];
                        AddModelLoader(archiveData.itemData, archiveData);
                    }
                }
                else
                {
                    ResourceLoader loader = new ResourceLoader("prefabs/map/cablecar", "cablecar.prefab", false);
                    loader.Bind(LoadEvent.LOAD_COMPLETE, OnCableCarLoadComplete);
                    loader.Load();
                    return;
                }
            }
            StartLoadResources();
        }

        /// <summary>
        /// Layer 11 turns the prefab's children into cableCarData records with mapId 103 before the
        /// temporary instance is destroyed.
        /// </summary>
        private void OnCableCarLoadComplete(BaseEvent evt)
        {
            ResourceLoader loader = evt.sender as ResourceLoader;
            Transform trans = (Object.Instantiate((GameObject)loader.resource) as GameObject).transform;
            AddItemModelLoader(trans, 11);
            Object.Destroy(trans.gameObject);
            loader.Destroy();
            StartLoadResources();
        }

        /// <summary>
        /// Starts every queued model loader and counts how many were started; each completion runs
        /// OnModelLoadComplete, which decrements that count.
        /// </summary>
        private void StartLoadResources()
        {
            foreach (KeyValuePair<string, ResourceLoader> kv in modelLoaderDic)
            {
                kv.Value.Load();
                needLoadResNum++;
            }
        }

        /// <summary>
        /// Walks children from last to first and destroys each child after reading it. The layer
        /// value selects the record format. Layer 9 children are named "id,mapId,x,y", with the
        /// numbers parsed in invariant culture. For layer 9 the index comes from the item id with
        /// "character" removed, so "character12,3,1.5,-0.25" gives index 12, mapId 3 and position
        /// (1.5, -0.25). Layers 10 and 11 store records on scene layer 0 with both world and local
        /// positions. Any other layer keeps the given layer and the current map id.
        /// </summary>
        private void AddItemModelLoader(Transform trans, int layer)
        {
            int childCount = trans.childCount;
            for (int i = childCount - 1; i >= 0; i--)
            {
                Transform child = trans.GetChild(i);
                ItemData itemData = null;
                ItemArchiveData archiveData = null;
                int mapId = 0;
                string[] ids;
                if (layer == 9)
                {
                    ids = child.name.Split(',');
                    itemData = model.GetItemData(ids[0]);
                    if (itemData != null)
                    {
                        mapId = int.Parse(ids[1]);
                        archiveData = BaseItem.CreateBasicData(itemData, layer, float.Parse(ids[2], System.Globalization.CultureInfo.InvariantCulture), float.Parse(ids[3], System.Globalization.CultureInfo.InvariantCulture), true);
                        model.storageboxData.Add(archiveData);
                        // uint.Parse throws unless the id is "character" followed by digits, so
                        // storage box prefab children must use ids of that shape.
                        archiveData.index = uint.Parse(itemData.id.Replace("character", string.Empty));
                        archiveData.mapId = mapId;
                    }
                }
                else if (layer == 10)
                {
                    itemData = model.GetItemData(child.name);
                    if (itemData != null)
                    {
                        mapId = mapData.id;
                        // Passenger records of the estate car are saved on scene layer 0 with
                        // mapId 102; InitItems later attaches such records to the car using localX
                        // and localY.
                        archiveData = BaseItem.CreateBasicData(itemData, 0, child.position.x, child.position.y, true);
                        archiveData.index = model.GenerateItemIndex();
                        archiveData.localX = child.localPosition.x;
                        archiveData.localY = child.localPosition.y;
                        archiveData.mapId = 102;
                        model.estateCarData.Add(archiveData);
                    }
                }
                else if (layer == 11)
                {
                    itemData = model.GetItemData(child.name);
                    if (itemData != null)
                    {
                        mapId = mapData.id;
                        archiveData = BaseItem.CreateBasicData(itemData, 0, child.position.x, child.position.y, true);
                        archiveData.index = model.GenerateItemIndex();
                        archiveData.localX = child.localPosition.x;
                        archiveData.localY = child.localPosition.y;
                        archiveData.mapId = 103;
                        model.cableCarData.Add(archiveData);
                    }
                }
                else
                {
                    itemData = model.GetItemData(child.name);
                    if (itemData != null)
                    {
                        mapId = mapData.id;
                        archiveData = BaseItem.CreateBasicData(itemData, layer, child.position.x, child.position.y, true);
                        archiveData.index = model.GenerateItemIndex();
                        archiveData.mapId = mapId;
                        model.itemArchiveData.Add(archiveData);
                    }
                }
                // An unknown id only logs; the child is still destroyed, and no record or loader
                // is created for it.
                if (itemData == null)
                {
                    Debug.LogError("ID为" + child.name + "的物件不存在");
                }
                else
                {
                    AddModelLoader(itemData, archiveData);
                    // Nested children are read before the parent child is destroyed, because
                    // Object.Destroy is deferred and the hierarchy is still readable during this
                    // call.
                    AddChildItemModelLoader(archiveData, child, layer, mapId);
                }//加完添加资源加载
                Object.Destroy(child.gameObject);
            }
        }

        /// <summary>
        /// Each child is named "id,relation,attachType". A leading "C" marks a custom object: its
        /// record is looked up or created by the item id without the C, its index is taken from the
        /// id digits, and it is neither added to a record list nor recursed into. Ordinary children
        /// get a fresh index and go into the list that matches the layer. Their own children are
        /// processed recursively, and a loader is queued for them. The relation then files the
        /// child under the parent's front, ahead, behind or back node list.
        /// </summary>
        private void AddChildItemModelLoader(ItemArchiveData parentItem, Transform parentTrans, int layer, int mapId)
        {
            int childCount = parentTrans.childCount;
            for (int i = 0; i < childCount; i++)
            {
                Transform child = parentTrans.GetChild(i);
                string[] ids = child.name.Split(',');
                bool isCustom = false;
                ItemData itemData = null;
                // "C" is checked only on the first character; the remainder is then used as the
                // item id for both the definition and the saved record lookup.
                if (ids[0].StartsWith("C"))//自定对象 里面的物件装什么就是什么
                {
                    isCustom = true;
                    itemData = model.GetItemData(ids[0].Substring(1));
                }
                else
                {
                    itemData = model.GetItemData(ids[0]);
                }
                // Both a known item and exactly three comma-separated parts are required;
                // otherwise the child is logged as missing and skipped.
                if (ids.Length == 3 && itemData != null)
                {
                    ItemArchiveData childData = null;
                    if (layer == 10)
                    {
                        if (isCustom)//如果检查到是自定义对象物件ID
                        {
                            // For estate car children, an existing saved record of a custom object
                            // is reused. It is repositioned onto the car only when its mapId is 0;
                            // a record already tied to a map keeps its data.
                            childData = model.GetItemArchiveData(itemData.id);
                        }
                        if (childData == null)
                        {
                            childData = BaseItem.CreateBasicData(itemData, 0, child.position.x, child.position.y, true);
                            childData.localX = child.localPosition.x;
                            childData.localY = child.localPosition.y;
                            childData.mapId = 102;
                            childData.layer = 0;
                        }
                        else if (childData.mapId == 0)
                        {
                            childData.x = child.position.x;
                            childData.y = child.position.y;
                            childData.localX = child.localPosition.x;
                            childData.localY = child.localPosition.y;
                            childData.mapId = 102;
                            childData.layer = 0;
                        }
                    }
                    else if (layer == 11)
                    {
                        if (isCustom)//如果检查到是自定义对象物件ID
                        {
                            childData = model.GetItemArchiveData(itemData.id);
                        }
                        if (childData == null)
                        {
                            childData = BaseItem.CreateBasicData(itemData, 0, child.position.x, child.position.y, true);
                            childData.localX = child.localPosition.x;
                            childData.localY = child.localPosition.y;
                            childData.mapId = 103;
                            childData.layer = 0;
                        }
                        else if (childData.mapId == 0)
                        {
                            childData.x = child.position.x;
                            childData.y = child.position.y;
                            childData.localX = child.localPosition.x;
                            childData.localY = child.localPosition.y;
                            childData.mapId = 103;
                            childData.layer = 0;
                        }
                    }
                    else
                    {
                        // On layers other than 10 and 11 a new record is always built, using the
                        // parent's layer and the mapId passed down from the top-level child.
                        childData = BaseItem.CreateBasicData(itemData, layer, child.position.x, child.position.y, true);
                        childData.mapId = mapId;
                    }
                    if (isCustom)
                    {
                        // Custom objects keep the index encoded in their id, so parent nodes point
                        // to the same index as the object's existing record.
                        childData.index = uint.Parse(itemData.id.Replace("character", string.Empty));
                    }
                    else
                    {
                        childData.index = model.GenerateItemIndex();

                        if (layer == 9)
                        {
                            model.storageboxData.Add(childData);
                        }
                        else if (layer == 10)
                        {
                            model.estateCarData.Add(childData);
                        }
                        else if (layer == 11)
                        {
                            model.cableCarData.Add(childData);
                        }
                        else
                        {
                            model.itemArchiveData.Add(childData);
                        }
                    }
                    // Relation names other than front, ahead, behind and back add no node, so the
                    // child is loaded but not attached to the parent.
                    if (ids[1].Equals("front"))
                    {
                        if (parentItem.frontNodes == null)
                        {
                            parentItem.frontNodes = new List<ChildNodeData>();
                        }
                        // The third name part is stored as the attach type that AttachChildNode
                        // later casts to BaseItem.AttachType.
                        parentItem.frontNodes.Add(new ChildNodeData(childData.index, int.Parse(ids[2])));
                    }
                    else if (ids[1].Equals("ahead"))
                    {
                        if (parentItem.aheadNodes == null)
                        {
                            parentItem.aheadNodes = new List<ChildNodeData>();
                        }
                        parentItem.aheadNodes.Add(new ChildNodeData(childData.index, int.Parse(ids[2])));
                    }
                    else if (ids[1].Equals("behind"))
                    {
                        if (parentItem.behindNodes == null)
                        {
                            parentItem.behindNodes = new List<ChildNodeData>();
                        }
                        parentItem.behindNodes.Add(new ChildNodeData(childData.index, int.Parse(ids[2])));
                    }
                    else if (ids[1].Equals("back"))
                    {
                        if (parentItem.backNodes == null)
                        {
                            parentItem.backNodes = new List<ChildNodeData>();
                        }
                        parentItem.backNodes.Add(new ChildNodeData(childData.index, int.Parse(ids[2])));
                    }

                    // Custom objects are skipped here because their model and children come from
                    // their own record, not from this prefab child.
                    if (!isCustom)
                    {
                        AddChildItemModelLoader(childData, child, layer, mapId);
                        AddModelLoader(itemData, childData);
                    }                    
                }
                else
                {
                    Debug.LogError("ID为" + child.name + "的物件不存在");
                }
            }
        }

        /// <summary>
        /// DestroyImmediate removes each child at once, so the saved records alone decide what the
        /// layer contains; the loop runs backwards because every removal shrinks childCount
        /// immediately.
        /// </summary>
        private void ClearItem(Transform trans)
        {
            for (int i = trans.childCount - 1; i >= 0; i--)
            {
                Object.DestroyImmediate(trans.GetChild(i).gameObject);
            }
        }

        /// <summary>
        /// Queues the model of one item definition and, recursively, every item it can create,
        /// change into, pack, or compose, plus its effect prefabs. When data is null, the
        /// definition is looked up by id, and ids already queued return early. The id is recorded
        /// before recursing, so a definition that refers back to itself or to an earlier id ends
        /// the recursion there. Only one loader is created per model name.
        /// </summary>
        private void AddModelLoader(ItemData data, ItemArchiveData archiveData, string id = "")
        {
            if (data == null)
            {
                if (needLoadItemIds.Contains(id))
                {
                    return;
                }
                data = model.GetItemData(id);
                if (data == null)
                {
                    Trace.LogError("物件ID为" + id + "的物件不存在");
                    return;
                }
            }
            // scriptType 250 items also need the item named in stringParam loaded; this check runs
            // before the duplicate test, so it repeats when the same definition is queued again,
            // but the nested call then stops at its own id check.
            if (archiveData != null && data.scriptType == 250 && string.IsNullOrEmpty(archiveData.stringParam) == false)
            {
                AddModelLoader(null, null, archiveData.stringParam);
            }
            if (needLoadItemIds.Contains(data.id))//如果需要加载列表中有该ID
            {
                return;
            }
            needLoadItemIds.Add(data.id);
            // Loaders are only created and bound here; they are started later in one batch by
            // StartLoadResources so needLoadResNum counts them all.
            if (!modelLoaderDic.ContainsKey(data.model))
            {
                string path = PathConst.MODEL + data.model;
                ResourceLoader loader = new ResourceLoader(path, data.model + ".prefab", true);
                loader.Bind(LoadEvent.LOAD_COMPLETE, OnModelLoadComplete);
                modelLoaderDic.Add(data.model, loader);
            }
            //继续检查是否有衍生或者增加等物件
            if (data.createIds != null)
            {
                for (int i = 0; i < data.createIds.Length; i++)
                {
                    AddModelLoader(null, null, data.createIds[i]);
                }
            }
            if (data.changeIds != null)
            {
                for (int i = 0; i < data.changeIds.Length; i++)
                {
                    AddModelLoader(null, null, data.changeIds[i]);
                }
            }
            if (data.packIds != null)
            {
                for (int i = 0; i < data.packIds.Length; i++)
                {
                    AddModelLoader(null, null, data.packIds[i]);
                }
            }
            if (!string.IsNullOrEmpty(data.effect))
            {
                AddPreLoadResource(PathConst.EFFECT + data.effect);
            }
            if (!string.IsNullOrEmpty(data.dragEfc))
            {
                AddPreLoadResource(PathConst.EFFECT + data.dragEfc);
            }
            // The compose data found for this id is stored on the definition itself, and the item
            // named in each entry's id3 is queued as well.
            List<ComposeData> anmDatas = model.GetComposeData(data.id);
            if (anmDatas != null)
            {
                data.composeData = anmDatas;
                for (int i = 0; i < anmDatas.Count; i++)
                {
                    AddModelLoader(null, null, anmDatas[i].id3);
                }
            }
        }

        /// <summary>
        /// Keeps each effect path once so LoadResources starts one loader per distinct path.
        /// </summary>
        private void AddPreLoadResource(string path)
        {
            if (!preLoadRess.Contains(path))
            {
                preLoadRess.Add(path);
            }
        }

        /// <summary>
        /// Loaders are neither unbound nor destroyed here because InitItem later instantiates from
        /// them; when the countdown reaches zero the queued-id list is cleared and the effect phase
        /// starts.
        /// </summary>
        private void OnModelLoadComplete(BaseEvent evt)
        {
            needLoadResNum--;
            if (needLoadResNum <= 0)
            {
                needLoadItemIds.Clear();
                LoadResources();
            }
        }

        /// <summary>
        /// Four shared effects are always preloaded on top of those gathered from item data. The
        /// count is set before any load starts, so a completion cannot bring needLoadResNum to zero
        /// early. The prefab file name is the text after the last '/' of the path plus ".prefab",
        /// so a path ending in efc_blink_1 loads efc_blink_1.prefab.
        /// </summary>
        private void LoadResources()
        {
            //增加水波
            AddPreLoadResource(PathConst.EFFECT + "efc_water_wave");
            //增加水花
            AddPreLoadResource(PathConst.EFFECT + "efc_water_fall");
            //增加爆炸特效
            AddPreLoadResource(PathConst.EFFECT + "efc_explode_1");
            //增加闪烁特效
            AddPreLoadResource(PathConst.EFFECT + "efc_blink_1");
            needLoadResNum = preLoadRess.Count;
            for (int i = 0; i < preLoadRess.Count; i++)
            {
                ResourceLoader loader = new ResourceLoader(preLoadRess[i], preLoadRess[i].Substring(preLoadRess[i].LastIndexOf("/") + 1) + ".prefab", true);
                loader.Bind(LoadEvent.LOAD_COMPLETE, OnResLoadComplete);
                loader.Load();
            }
        }

        private void OnResLoadComplete(BaseEvent evt)
        {
            needLoadResNum--;
            ResourceLoader loader = evt.sender as ResourceLoader;
            // Each effect becomes a pool keyed by the loader path, so later effect requests use
            // the same path strings built here; the loader can be destroyed because the pool now
            // holds the prefab transform.
            Singleton<GamePoolManager>.Instance.InitPrefabPool(loader.path, (loader.resource as GameObject).transform, 1, 50, 1);
            loader.Destroy();
            if (needLoadResNum <= 0)
            {
                // Once the last effect is loaded, the camera is restored to the saved x before
                // InitItems, because InitItems may move the camera again for an elevator, estate
                // car or cable car transfer.
                cameraManager.SetPositionX(model.cameraX);
                InitItems();
                Singleton<AssetBundleManager>.Instance.ClearAssets(false);
                clr.OnSceneInitComplete();
                isGameStart = true;
                // Map 1 is always playable. Other maps are playable only when SaveManager reports
                // IsUnlock, and the controller's lock mask is shown whenever play is blocked.
                if (map.mapId == 1)
                {
                    canPlay = true;
                }
                else
                {
                    canPlay = Singleton<SaveManager>.Instance.IsUnlock;
                }
                clr.SetLockMaskActive(!canPlay);
                // isLock depends only on IsUnlock, so on map 1 items can be played with while
                // storage box items stay locked.
                isLock = !Singleton<SaveManager>.Instance.IsUnlock;
                storageBox.IsLock(isLock);
            }
        }

        /// <summary>
        /// Makes the scene playable and the storage box usable at once; the null check covers calls
        /// made after ClearScene or before the storage box exists.
        /// </summary>
        public void UnlockScene()
        {
            canPlay = true;
            isLock = false;
            if (storageBox != null)
            {
                storageBox.IsLock(false);
            }
        }

        /// <summary>
        /// Instantiates records in a fixed order: scene and distant items, storage box items, then
        /// elevator, estate car and cable car records. Parent-child links are resolved only after
        /// every item exists, because AttachChildNode finds children by index in items. Carrier
        /// passengers are then placed, transfers are applied, and the three depth layers are
        /// sorted.
        /// </summary>
        private void InitItems()
        {
            bool isElevatorExist = false;
            bool isEstateCarExist = false;
            for (int i = 0; i < model.itemArchiveData.Count; i++)//初始化地图层物件
            {
                ItemArchiveData archiveData = model.itemArchiveData[i];
                if (!isElevatorExist && archiveData.itemData.scriptType == 73)
                {
                    isElevatorExist = true;
                }
                if (!isEstateCarExist && archiveData.itemData.scriptType == 153)
                {
                    isEstateCarExist = true;
                }
                InitItem(archiveData, false, true);
            }
            for (int i = 0; i < model.storageboxData.Count; i++)//初始化储物箱物件
            {
                ItemArchiveData archiveData = model.storageboxData[i];
                InitItem(archiveData, false, true);
            }
            // Elevator and estate car records are instantiated only when this pass found their
            // carrier among the scene records; cable car records follow the flag computed in
            // LoadModel.
            if (isElevatorExist)//先初始化电梯，因为后面依附时需要电梯存在
            {
                for (int i = 0; i < model.elevatorData.Count; i++)
                {
                    ItemArchiveData archiveData = model.elevatorData[i];
                    InitItem(archiveData, false, true);
                }
            }
            if (isEstateCarExist)//先初始化移动小屋，因为后面依附时需要移动小屋存在
            {
                for (int i = 0; i < model.estateCarData.Count; i++)
                {
                    ItemArchiveData archiveData = model.estateCarData[i];
                    InitItem(archiveData, false, true);
                }
            }
            if (isCableCarExist)//先初始化缆车，因为后面依附时需要缆车存在
            {
                for (int i = 0; i < model.cableCarData.Count; i++)
                {
                    ItemArchiveData archiveData = model.cableCarData[i];
                    InitItem(archiveData, false, true);
                }
            }
            // Links from the saved front, ahead, behind and back node lists are rebuilt for every
            // item now that all items exist.
            for (int i = 0; i < items.Count; i++)
            {
                BaseItem item = items[i];
                AttachChildNode(item, item.archiveData.frontNodes, DepthType.Front);
                AttachChildNode(item, item.archiveData.aheadNodes, DepthType.Ahead);
                AttachChildNode(item, item.archiveData.behindNodes, DepthType.Behind);
                AttachChildNode(item, item.archiveData.backNodes, DepthType.Back);
            }

            // In an empty scene, items that have no parent and whose placeType is not 0 are sent
            // back to their platform through PutBackPlatform.
            if (model.isEmptyScene)//在空场景时，将有父类的物件放回床板，如馅料
            {
                for (int i = 0; i < items.Count; i++)
                {
                    BaseItem item = items[i];
                    if (item.parentItem == null && item.itemData.placeType != 0)
                    {
                        item.PutBackPlatform();
                    }
                }
            }

            for (int i = 0; i < items.Count; i++)
            {
                BaseItem item = items[i];
                if (item != null)
                {
                    item.ResetState();
                }
            }

            // Without a sun item the scene starts at full daylight (percent 1); otherwise a sun
            // not in SUN state starts dark and refreshes the star group.
            if (sun == null || sun.state == SunItem.State.SUN)
            {
                ChangeSunLight(1);
            }
            else
            {
                ChangeSunLight(0);
                SetSunMoonEnviroment(false);
            }


            //重置电梯、储物箱的位置，这里决定了储物箱物件是否依附到储物箱上，否则储物箱位置不对
            BaseItem elevator = GetItemByScriptType(73);
            BaseItem estateCar = GetItemByScriptType(153);
            BaseItem cableCar = GetItemByScriptType(185);
            // Records with mapId 101, 102 or 103 that are still unparented are attached behind the
            // first elevator, estate car or cable car item and placed at their saved local
            // offsets; an item matches at most one carrier through the else-if chain.
            if (elevator != null || estateCar != null || cableCar != null)
            {
                for (int i = 0; i < items.Count; i++)
                {
                    BaseItem item = items[i];
                    if (item != null)//没有找到就跳过
                    {
                        if (elevator != null && item.archiveData.mapId == 101)
                        {
                            if (item.parentItem == null)
                            {
                                elevator.AttachItem(item, DepthType.Behind, BaseItem.AttachType.Place, false);
                                item.SetLocalPosition(item.archiveData.localX, item.archiveData.localY);
                            }
                        }
                        else if (estateCar != null && item.archiveData.mapId == 102)
                        {
                            if (item.parentItem == null)
                            {
                                estateCar.AttachItem(item, DepthType.Behind, BaseItem.AttachType.Place, false);
                                item.SetLocalPosition(item.archiveData.localX, item.archiveData.localY);
                            }
                        }
                        else if (cableCar != null && item.archiveData.mapId == 103)
                        {
                            if (item.parentItem == null)
                            {
                                cableCar.AttachItem(item, DepthType.Behind, BaseItem.AttachType.Place, false);
                                item.SetLocalPosition(item.archiveData.localX, item.archiveData.localY);
                            }
                        }
                    }
                }

                // Storage box item positions are refreshed after carrier attachment so storage box
                // items end up on the box at its current position.
                storageBox.UpdateStorageBoxItemPosition(true);

                // A pending elevator transfer centres the camera on the elevator and opens it, and
                // the flag is cleared even when no elevator exists so it cannot fire on a later
                // map.
                if (model.isElevatorTransfer)
                {
                    if (elevator != null)
                    {
                        cameraManager.SetPositionX(elevator.transform.position.x);
                        ((ElevatorItem)elevator).SetState(ElevatorItem.State.Open);
                    }
                    model.isElevatorTransfer = false;
                }
                if (elevator != null)
                {
                    // Each carrier then resets the saved positions of everything attached to it in
                    // one call.
                    elevator.ResetAllArchiveDataPosition();//电梯特殊处理，这里一次性重置所有依附物件的位置
                }

                // Estate car and cable car transfers follow the same pattern: the camera centres
                // on the carrier, the move animation starts, and the flag is cleared.
                if (model.isEstateCarTransfer)
                {
                    if (estateCar != null)
                    {
                        cameraManager.SetPositionX(estateCar.transform.position.x);
                        ((EstateCarItem)estateCar).PlayMoveAnim(true);
                    }
                    model.isEstateCarTransfer = false;
                }
                if (estateCar != null)
                {
                    estateCar.ResetAllArchiveDataPosition();//一次性重置所有依附物件的位置
                }

                if (model.isCableCarTransfer)
                {
                    if (cableCar != null)
                    {
                        cameraManager.SetPositionX(cableCar.transform.position.x);
                        ((CableCarItem)cableCar).PlayMoveAnim(true);
                    }
                    model.isCableCarTransfer = false;
                }
                if (cableCar != null)
                {
                    cableCar.ResetAllArchiveDataPosition();//一次性重置所有依附物件的位置
                }
            }

            // The storage box sets up its own items only after carriers have taken their
            // passengers.
            storageBox.InitStorageBoxItems();

            depthManager.SortSceneLayer(true);
            depthManager.SortDistLayer(true);
            depthManager.SortStorageBoxLayer(true);
        }

        /// <summary>
        /// Attaches each saved child to item with the given depth type. A child is attached only
        /// when both its layer and mapId equal the parent's, so links across the storage box or
        /// across maps are ignored. A child index no longer in items only logs a warning.
        /// </summary>
        public void AttachChildNode(BaseItem item, List<ChildNodeData> childNodes, DepthType depthType)
        {
            if (childNodes == null)
            {
                return;
            }
            for (int i = 0; i < childNodes.Count; i++)
            {
                BaseItem child = GetItem(childNodes[i].index);
                if (child != null)
                {
                    if (child.archiveData.layer == item.archiveData.layer && child.archiveData.mapId == item.archiveData.mapId)//如果层级一样才可以进行父子衔接
                    {
                        item.AttachItem(child, depthType, (BaseItem.AttachType)childNodes[i].attachType, true);
                    }
                }
                else
                {
                    Debug.LogWarning(item.itemData.id + "物件的子节点丢失：" + childNodes[i].index);
                }
            }
        }
        #endregion

        #region 创建销毁物件
        /// <summary>
        /// Swaps an item for another definition while keeping its archive record and index. The
        /// current world position is written back first, and isChange makes InitItem replace the
        /// old object with the same index silently. An item with child items is refused. Both
        /// refusal and an unknown id return null.
        /// </summary>
        public BaseItem ChangeItem(BaseItem item, string id)
        {
            if (item.childItems.Count > 0)
            {
                Trace.LogError(item.archiveData.index + "含有子节点数据，无法改变物件");
                return null;
            }

            ItemData itemData = model.GetItemData(id);
            if (itemData != null)
            {
                item.SetArchiveDataPosition((Vector2)item.transform.position);
                ItemArchiveData archiveData = item.archiveData;
                archiveData.itemData = itemData;
                return InitItem(archiveData, true);
            }
            return null;
        }

        /// <summary>
        /// Creates a new item at runtime, but only for models preloaded during scene init; ids
        /// reachable through createIds, changeIds, packIds or compose data were queued for that
        /// reason.
        /// </summary>
        public BaseItem CreateItem(string id, Vector2 pos, int layer)
        {
            ItemData itemData = model.GetItemData(id);
            if (itemData != null)
            {
                if (modelLoaderDic.ContainsKey(itemData.model))
                {
                    ItemArchiveData archiveData = BaseItem.CreateBasicData(itemData, layer, pos.x, pos.y, false);
                    return InitItem(archiveData, false);
                }
                else
                {
                    Trace.LogError("模型" + itemData.model + "未预加载");//这里一般是因为衍生数据里的物件没有预加载
                }
            }
            return null;
        }

        /// <summary>
        /// Scratch state shared across touch handlers so raycasts and touches are not reallocated
        /// each frame; isSBOpen blocks right-edge auto-scrolling while the storage box is open.
        /// </summary>
        private bool isClrStorageBoxTouchExist;
        private bool isSBOpen;
        private Touch touch;
        private RaycastHit2D hit;
        private RaycastHit2D[] hits;
        private bool isClrCameraTouchExist;
        private float lastX;
        /// <summary>
        /// Builds one scene object from a record. The model is instantiated and named
        /// "index.id.model", for example "15.cup.m1" for index 15. A kinematic Rigidbody2D is added
        /// when the item can be dragged and removed when it cannot. The scriptType selects the
        /// BaseItem subclass, and an unknown non-zero type logs and falls back to BaseItem. Any
        /// existing item with the same index is replaced.
        /// </summary>
        private BaseItem InitItem(ItemArchiveData archiveData, bool isChange, bool isGameInit = false)
        {
            ItemData data = archiveData.itemData;
            if (!modelLoaderDic.ContainsKey(data.model))
            {
                Trace.LogError("不存在该模型 " + data.id + " " + data.model);
                return null;
            }
            // A record with index 0 counts as new and gets a fresh index from the model, which is
            // how CreateItem's records get theirs.
            if (archiveData.index <= 0)//如果要初始化的物件的index小于0，则是新创建的物件
            {
                archiveData.index = model.GenerateItemIndex();
            }
            BaseItem item = null;
            Transform trans = (Object.Instantiate(modelLoaderDic[data.model].resource) as GameObject).transform;
            trans.name = archiveData.index + "." + data.id + "." + data.model;
            Rigidbody2D rigidbody = trans.gameObject.GetComponent<Rigidbody2D>();
            if (data.canDrag)
            {
                if (rigidbody == null)
                {
                    rigidbody = trans.gameObject.AddComponent<Rigidbody2D>() as Rigidbody2D;
                    rigidbody.bodyType = RigidbodyType2D.Kinematic;
                }
            }
            else
            {
                if (rigidbody != null)
                {
                    Object.Destroy(rigidbody);
                }
            }
            if (data.scriptType == 1)
            {
                item = trans.gameObject.AddComponent<CharacterItem>();
            }
            else if (data.scriptType == 7)
            {
                item = trans.gameObject.AddComponent<ContainerItem>();
            }
            else if (data.scriptType == 49)
            {
                item = trans.gameObject.AddComponent<TrashcanItem>();
            }
            else if (data.scriptType == 32)
            {
                item = trans.gameObject.AddComponent<PackingBoxItem>();
            }
            else if (data.scriptType == 103)
            {
                item = trans.gameObject.AddComponent<ItemCreatorItem>();
            }
            else if (data.scriptType == 281)
            {
                item = trans.gameObject.AddComponent<RecorderItem>();
            }
            else if (data.scriptType == 75)
            {
                item = trans.gameObject.AddComponent<ClockAItem>();
            }
            else if (data.scriptType == 77)
            {
                item = trans.gameObject.AddComponent<ClickChangerItem>();
            }
            else if (data.scriptType == 36)
            {
                item = trans.gameObject.AddComponent<CupItem>();
            }            
            else if (data.scriptType == 256)
            {
                item = trans.gameObject.AddComponent<DishItem>();
            }
            else if (data.scriptType == 89)
            {
                item = trans.gameObject.AddComponent<WaterBottleItem>();
            }
            else if (data.scriptType == 282)
            {
                item = trans.gameObject.AddComponent<ClickChangerBItem>();
            }
            else if (data.scriptType == 169)
            {
                item = trans.gameObject.AddComponent<DoubleDoorCabinetItem>();
            }
            else if (data.scriptType == 14)
            {
                item = trans.gameObject.AddComponent<ClothingItem>();
            }
            else if (data.scriptType == 2)
            {
                item = trans.gameObject.AddComponent<PaintBoardItem>();
            }
            else if (data.scriptType == 142)
            {
                item = trans.gameObject.AddComponent<PaintBrushItem>();
            }
            else if (data.scriptType == 4)
            {
                item = trans.gameObject.AddComponent<BoardEraserItem>();
            }
            else if (data.scriptType == 101)
            {
                item = trans.gameObject.AddComponent<CopyingMachineItem>();
            }
            else if (data.scriptType == 283)
            {
                item = trans.gameObject.AddComponent<DragModelBItem>();
            }
            else if (data.scriptType == 259)
            {
                item = trans.gameObject.AddComponent<DrawerItem>();
            }
            else if (data.scriptType == 79)
            {
                item = trans.gameObject.AddComponent<ClickShowItem>();
            }
            else if (data.scriptType == 284)
            {
                item = trans.gameObject.AddComponent<TVCItem>();
            }
            else if (data.scriptType == 76)
            {
                item = trans.gameObject.AddComponent<LampItem>();
            }
            else if (data.scriptType == 84)
            {
                item = trans.gameObject.AddComponent<TVItem>();
            }
            else if (data.scriptType == 86)
            {
                item = trans.gameObject.AddComponent<SpeakerItem>();
            }
            else if (data.scriptType == 225)
            {
                item = trans.gameObject.AddComponent<ClickSwingItem>();
            }
            else if (data.scriptType == 258)
            {
                item = trans.gameObject.AddComponent<SwingBallItem>();
            }
            else if (data.scriptType == 93)
            {
                item = trans.gameObject.AddComponent<BeverageItem>();
            }
            else if (data.scriptType == 285)
            {
                item = trans.gameObject.AddComponent<ProjectorItem>();
            }
            else if (data.scriptType == 286)
            {
                item = trans.gameObject.AddComponent<ClickAudioItem>();
            }
            else if (data.scriptType == 85)
            {
                item = trans.gameObject.AddComponent<ClickAnimChangerItem>();
            }
            else if (data.scriptType == 287)
            {
                item = trans.gameObject.AddComponent<AlarmBellItem>();
            }
            else if (data.scriptType == 288)
            {
                item = trans.gameObject.AddComponent<FollowEyeItem>();
            }
            else if (data.scriptType == 289)
            {
                item = trans.gameObject.AddComponent<CalculatorItem>();
            }
            else if (data.scriptType == 51)
            {
                item = trans.gameObject.AddComponent<DragModelItem>();
            }
            else if (data.scriptType == 290)
            {
                item = trans.gameObject.AddComponent<ClickPlayEfcItem>();
            }
            else if (data.scriptType == 20)
            {
                item = trans.gameObject.AddComponent<PushPullCabinetItem>();
            }
            else if (data.scriptType == 73)
            {
                item = trans.gameObject.AddComponent<ElevatorItem>();
            }
            else if (data.scriptType == 153)
            {
                item = trans.gameObject.AddComponent<EstateCarItem>();
            }
            else if (data.scriptType == 185)
            {
                item = trans.gameObject.AddComponent<CableCarItem>();
            }
            else if (data.scriptType == 164)
            {
                item = trans.gameObject.AddComponent<ElevatorButtonItem>();
            }
            else if (data.scriptType == 212)
            {
                item = trans.gameObject.AddComponent<SingleNumItem>();
            }
            else if (data.scriptType == 179)
            {
                item = trans.gameObject.AddComponent<BasketballHoopItem>();
            }
            else if (data.scriptType == 291)
            {
                item = trans.gameObject.AddComponent<ClickMoveItem>();
            }
            else if (data.scriptType == 292)
            {
                item = trans.gameObject.AddComponent<LampCItem>();
            }
            else if (data.scriptType == 65)
            {
                item = trans.gameObject.AddComponent<VendingMachineItem>();
            }
            else if (data.scriptType == 66)
            {
                item = trans.gameObject.AddComponent<VendingMachineBoxItem>();
            }
            else if (data.scriptType == 293)
            {
                item = trans.gameObject.AddComponent<RecorderBItem>();
            }
            else if (data.scriptType == 107)
            {
                item = trans.gameObject.AddComponent<RotateItem>();
            }
            else if (data.scriptType == 294)
            {
                item = trans.gameObject.AddComponent<ClickRotateBItem>();
            }
            else if (data.scriptType == 295)
            {
                item = trans.gameObject.AddComponent<ColorDragEfcItem>();
            }
            else if (data.scriptType == 30)
            {
                item = trans.gameObject.AddComponent<FoodItem>();
            }
            else if (data.scriptType == 296)
            {
                item = trans.gameObject.AddComponent<CountdownTimerItem>();
            }
            else if (data.scriptType == 58)
            {
                item = trans.gameObject.AddComponent<FaucetItem>();
            }
            else if (data.scriptType == 37)
            {
                item = trans.gameObject.AddComponent<WaterDispenserItem>();
            }
            else if (data.scriptType == 55)
            {
                item = trans.gameObject.AddComponent<ClosestoolItem>();
            }
            else if (data.scriptType == 248)
            {
                item = trans.gameObject.AddComponent<ClickCreateEfcItem>();
            }
            else if (data.scriptType == 220)
            {
                item = trans.gameObject.AddComponent<AnimalBItem>();
            }
            else if (data.scriptType == 297)
            {
                item = trans.gameObject.AddComponent<WeedingMachineItem>();
            }
            else if (data.scriptType == 298)
            {
                item = trans.gameObject.AddComponent<ClickFloatItem>();
            }
            else if (data.scriptType == 262)
            {
                item = trans.gameObject.AddComponent<LampBItem>();
            }
            else if (data.scriptType == 105)
            {
                item = trans.gameObject.AddComponent<WaterPotItem>();
            }
            else if (data.scriptType == 3)
            {
                item = trans.gameObject.AddComponent<PigmentItem>();
            }
            else if (data.scriptType == 302)
            {
                item = trans.gameObject.AddComponent<ProjectorBItem>();
            }
            else if (data.scriptType == 303)
            {
                item = trans.gameObject.AddComponent<BalanceScaleItem>();
            }
            else if (data.scriptType == 304)
            {
                item = trans.gameObject.AddComponent<BalanceScalePlatformItem>();
            }
            else if (data.scriptType == 305)
            {
                item = trans.gameObject.AddComponent<SkeletonModelItem>();
            }
            else if (data.scriptType == 135)
            {
                item = trans.gameObject.AddComponent<TestTubeItem>();
            }            
            else if (data.scriptType == 306)
            {
                item = trans.gameObject.AddComponent<WaterDispenserBItem>();
            }
            else if (data.scriptType == 307)
            {
                item = trans.gameObject.AddComponent<AlcoholBurnerItem>();
            }
            else if (data.scriptType == 213)
            {
                item = trans.gameObject.AddComponent<MusicPlayerAItem>();
            }
            else if (data.scriptType == 214)
            {
                item = trans.gameObject.AddComponent<MusicPlayerBItem>();
            }
            else if (data.scriptType == 308)
            {
                item = trans.gameObject.AddComponent<ClickChangerCItem>();
            }
            else if (data.scriptType == 309)
            {
                item = trans.gameObject.AddComponent<MusicPlayerCItem>();
            }
            else if (data.scriptType == 310)
            {
                item = trans.gameObject.AddComponent<DragHorizontalMoveBItem>();
            }
            else if (data.scriptType == 62)
            {
                item = trans.gameObject.AddComponent<SuitcaseItem>();
            }
            else if (data.scriptType == 311)
            {
                item = trans.gameObject.AddComponent<ClickChangerDItem>();
            }
            else if (data.scriptType == 15)
            {
                item = trans.gameObject.AddComponent<ShoesItem>();
            }
            else if (data.scriptType == 312)
            {
                item = trans.gameObject.AddComponent<ArmourItem>();
            }
            else if (data.scriptType == 313)
            {
                item = trans.gameObject.AddComponent<LampDItem>();
            }
            else if (data.scriptType == 42)
            {
                item = trans.gameObject.AddComponent<TreasureKeyItem>();
            }
            else if (data.scriptType == 44)
            {
                item = trans.gameObject.AddComponent<TreasureItem>();
            }
            else
            {
                // scriptType 0 is the plain BaseItem with no log.
                if (data.scriptType != 0)
                {
                    Trace.LogError("无法找到的脚本类型：" + data.scriptType + " 物件ID：" + data.id);
                }
                item = trans.gameObject.AddComponent<BaseItem>();
            }

            // Init runs before SetItemParent because parenting reads archiveData.layer and the
            // item's depth system.
            item.Init(archiveData);
            SetItemParent(item);
            item.SetLocalScale(new Vector3(data.scale, data.scale, 1));
            item.SetPosition(archiveData.x, archiveData.y);
            // The lookup happens before AddItem, so it cannot find the new item itself. A match is
            // removed, with its relationships only when this is not a change, and an error is
            // logged only when this is not a change.
            BaseItem sameItem = GetItem(archiveData.index);//检查是否有重叠，不应该有重叠
            if (sameItem != null)
            {
                if (isChange == false)
                {
                    Debug.LogError("场景出现了重复的物件" + 
                        item.archiveData.index + " " +
                        item.itemData.id + " " +
                        sameItem.itemData.id);
                }
                RemoveItem(sameItem, !isChange);
            }
            AddItem(item);
            return item;
        }

        /// <summary>
        /// Moving into storage box layer 9 sets mapId 0 and registers the item with the storage
        /// box; any other layer takes the current map's id.
        /// </summary>
        public void AttachItemToLayer(BaseItem item, int layer)
        {
            if (layer == 9)
            {
                item.SetLayer(layer, 0);
                SetItemParent(item);
                storageBox.AddItem(item);
            }
            else
            {
                item.SetLayer(layer, mapData.id);
                SetItemParent(item);
            }
        }

        /// <summary>
        /// Layer 1 parents the item to the distant layer, with scriptType 5 in the Front depth
        /// group and all others in Ahead. Layer 9 goes to the storage box Front group. Every other
        /// layer, including 0, goes to the scene layer Behind group.
        /// </summary>
        public void SetItemParent(BaseItem item)
        {
            if (item.archiveData.layer == 1)
            {
                item.transform.SetParent(map.distLayerItem);
                if (item.itemData.scriptType == 5)
                {
                    depthManager.AddToDistLayer(item.depthSystem, DepthType.Front);
                }
                else
                {
                    depthManager.AddToDistLayer(item.depthSystem, DepthType.Ahead);
                }
            }
            else if (item.archiveData.layer == 9)
            {
                item.transform.SetParent(storageBox.itemTrans);
                depthManager.AddToStorageBoxLayer(item.depthSystem, DepthType.Front);
            }
            else
            {
                item.transform.SetParent(map.sceneLayerItem);
                depthManager.AddToSceneLayer(item.depthSystem, DepthType.Behind);
            }
        }
        #endregion

        #region 更新

        /// <summary>
        /// Input runs only after the scene has started and while canTouch is set. On PC the left
        /// mouse button is replayed as finger 0 through SimulateTouch. On devices each touch is
        /// dispatched by phase when there are 1 to 11 touches. Canceled touches are not dispatched.
        /// </summary>
        public void Update()
        {
            if (!isGameStart)
            {
                return;
            }
            if (canTouch)
            {
                if (ClientConfig.PLATFORM == PlatformType.PC)// 测试版本时才执行PC上操作，真机测试或者发布时会执行Touch上的操作
                {
                    if (Input.GetMouseButtonDown(0))
                    {
                        SimulateTouch(0, Input.mousePosition);
                    }
                    else if (Input.GetMouseButton(0))
                    {
                        SimulateTouch(1, Input.mousePosition);
                    }
                    else if (Input.GetMouseButtonUp(0))
                    {
                        SimulateTouch(2, Input.mousePosition);
                    }
                }
                else if (Input.touchCount > 0 && Input.touchCount < 12)
                {
                    for (int i = 0; i < Input.touchCount; i++)
                    {
                        touch = Input.GetTouch(i);
                        if (touch.phase == TouchPhase.Began)
                        {
                            TouchDown(touch);
                        }
                        else if (touch.phase == TouchPhase.Moved || touch.phase == TouchPhase.Stationary)
                        {
                            TouchMove(touch);
                        }
                        else if (touch.phase == TouchPhase.Ended)
                        {
                            TouchUp(touch);
                        }
                    }
                }
            }
            audioManager.UpdateAudioPlayers(cameraManager.GetPosition().x);
        }

        /// <summary>
        /// Order: the storage box's own update, vertical scroll, horizontal slide, then camera; the
        /// slide reads the camera position, so it follows the camera position from the previous
        /// frame's movement.
        /// </summary>
        public void LateUpdate()
        {
            if (!isGameStart)
            {
                return;
            }
            if (storageBox != null)
            {
                storageBox.LatedUpdate();
            }
            LateUpdateStorageBoxMove();
            LateUpdateStorageBoxCameraMove();
            LateUpdateCameraMove();
        }

        /// <summary>
        /// Follow mode uses the remaining distance divided by 0.03 as the speed, so the gap would
        /// close in 0.03 s. At a 0.02 s frame it covers two thirds of the gap, for example from y
        /// 1.0 toward 1.3 with speed 10 to y 1.2. Overshooting clamps to the target and stops.
        /// </summary>
        private void LateUpdateStorageBoxMove()
        {
            if (sbMoveType != StorageBoxMoveType.Static)
            {
                if (sbMoveType == StorageBoxMoveType.Follow)
                {
                    if (storageBox.GetBoxY() > targetSBY) //跟随方式，需要追上当前的手指位置进行移动，同时预留惯性移动空间
                    {
                        sbMoveV = -Mathf.Abs(storageBox.GetBoxY() - targetSBY) / 0.03f;
                    }
                    else if (storageBox.GetBoxY() < targetSBY)
                    {
                        sbMoveV = Mathf.Abs(storageBox.GetBoxY() - targetSBY) / 0.03f;
                    }
                    else
                    {
                        sbMoveV = 0;
                    }
                    storageBox.SetBoxY(storageBox.GetBoxY() + sbMoveV * Time.deltaTime);
                    if (sbMoveV > 0)//正向
                    {
                        if (storageBox.GetBoxY() > targetSBY)
                        {
                            storageBox.SetBoxY(targetSBY);
                            sbMoveType = StorageBoxMoveType.Static;
                        }
                    }
                    else if (sbMoveV < 0)//反向
                    {
                        if (storageBox.GetBoxY() < targetSBY)
                        {
                            storageBox.SetBoxY(targetSBY);
                            sbMoveType = StorageBoxMoveType.Static;
                        }
                    }
                    if (sbMoveV == 0 || storageBox.GetBoxY() == targetSBY)
                    {
                        sbMoveType = StorageBoxMoveType.Static;
                    }
                }
                else if (sbMoveType == StorageBoxMoveType.Elastic)
                {
                    // Elastic mode eases toward the target by Lerp with factor deltaTime * 5 and
                    // snaps once within 0.005.
                    if (Mathf.Abs(storageBox.GetBoxY() - targetSBY) > 0.005f)
                    {
                        storageBox.SetBoxY(Mathf.Lerp(storageBox.GetBoxY(), targetSBY, Time.deltaTime * 5));
                    }
                    else
                    {
                        storageBox.SetBoxY(targetSBY);
                        sbMoveType = StorageBoxMoveType.Static;
                    }
                }
            }
        }

        /// <summary>
        /// Slides the storage box sideways by moving difValX toward sbOpenX for MoveLeft or
        /// sbCloseX for MoveRight. Opening enables the floor collider when fully open. Closing
        /// hides the floor when fully closed. While moving, the box is repositioned to the camera x
        /// every frame.
        /// </summary>
        private void LateUpdateStorageBoxCameraMove()
        {
            if (sbCameraMoveType != StorageBoxCameraMoveType.Static)
            {
                if (sbCameraMoveType == StorageBoxCameraMoveType.MoveLeft)
                {
                    storageBox.difValX += sbMoveSpeed * Time.deltaTime;
                    if (storageBox.difValX >= sbOpenX)
                    {
                        storageBox.difValX = sbOpenX;
                        sbCameraMoveType = StorageBoxCameraMoveType.Static;
                        storageBox.SetFloorColliderEnabled(true);
                    }
                }
                else if (sbCameraMoveType == StorageBoxCameraMoveType.MoveRight)
                {
                    storageBox.difValX -= sbMoveSpeed * Time.deltaTime;
                    if (storageBox.difValX <= sbCloseX)
                    {
                        storageBox.difValX = sbCloseX;
                        sbCameraMoveType = StorageBoxCameraMoveType.Static;
                        storageBox.SetFloorVisible(false);
                    }
                }
                storageBox.SetPositionX(cameraManager.cameraTrans.position.x);
            }
        }

        /// <summary>
        /// Follow chases targetCameraX like the storage box, but the speed is clamped to 80. A
        /// 3-unit gap gives 100, clamped to 80, which moves 1.6 units in a 0.02 s frame. Interia
        /// decays the last speed. Uniform keeps the speed set by edge scrolling until another mode
        /// replaces it.
        /// </summary>
        private void LateUpdateCameraMove()
        {
            if (cameraMoveType != CameraMoveType.Static)
            {
                if (cameraMoveType == CameraMoveType.Follow)
                {
                    if (cameraManager.GetPosition().x > targetCameraX) //跟随方式，需要追上当前的手指位置进行移动，同时预留惯性移动空间
                    {
                        cameraMoveV = -Mathf.Clamp(Mathf.Abs(cameraManager.GetPosition().x - targetCameraX) / 0.03f, 0, MAX_CAMERA_MOVE_V);
                    }
                    else if (cameraManager.GetPosition().x < targetCameraX)
                    {
                        cameraMoveV = Mathf.Clamp(Mathf.Abs(cameraManager.GetPosition().x - targetCameraX) / 0.03f, 0, MAX_CAMERA_MOVE_V);
                    }
                    else
                    {
                        cameraMoveV = 0;
                    }
                    cameraManager.SetPositionX(cameraManager.GetPosition().x + cameraMoveV * Time.deltaTime);
                    if (cameraMoveV > 0)//正向
                    {
                        if (cameraManager.GetPosition().x > targetCameraX)
                        {
                            cameraManager.SetPositionX(targetCameraX);
                            cameraMoveType = CameraMoveType.Static;
                        }
                    }
                    else if (cameraMoveV < 0)//反向
                    {
                        if (cameraManager.GetPosition().x < targetCameraX)
                        {
                            cameraManager.SetPositionX(targetCameraX);
                            cameraMoveType = CameraMoveType.Static;
                        }
                    }
                    else if (cameraMoveV == 0 || cameraManager.GetPosition().x == targetCameraX)
                    {
                        cameraMoveType = CameraMoveType.Static;
                    }
                }
                else if (cameraMoveType == CameraMoveType.Interia)
                {
                    // Each frame removes a share of 2 * deltaTime from the speed, roughly halving
                    // it every 0.35 s.
                    cameraMoveV -= cameraMoveV * Time.deltaTime * 2;
                    if (Mathf.Abs(cameraMoveV) < 20)//进入减速状态
                    {
                        if (Mathf.Abs(cameraMoveV) < 2)
                        {
                            cameraMoveV = 0;
                            cameraMoveType = CameraMoveType.Static;
                            return;
                        }
                        // The condition is 2 * cameraMoveV > 0, so this subtracts 1 from a
                        // positive speed and adds 1 to a negative one, pulling slow speeds toward
                        // zero until they fall below 2.
                        cameraMoveV -= 2 * cameraMoveV > 0 ? 1 : -1;
                    }
                    cameraManager.SetPositionX(cameraManager.GetPosition().x + cameraMoveV * Time.deltaTime);
                }
                else if (cameraMoveType == CameraMoveType.Uniform)
                {
                    cameraManager.SetPositionX(cameraManager.GetPosition().x + cameraMoveV * Time.deltaTime);
                }
            }
        }
        #endregion

        #region 触摸事件

        /// <summary>
        /// type 0, 1 and 2 map to touch began, moved and ended; a held mouse button is reported as
        /// Moved every frame.
        /// </summary>
        public void SimulateTouch(int type, Vector2 position)
        {
            if (type == 0)
            {
                TouchDown(NewTouch(TouchPhase.Began, new Vector3(position.x, position.y)));
            }
            else if (type == 1)
            {
                TouchMove(NewTouch(TouchPhase.Moved, new Vector3(position.x, position.y)));
            }
            else if (type == 2)
            {
                TouchUp(NewTouch(TouchPhase.Ended, new Vector3(position.x, position.y)));
            }
        }

        /// <summary>
        /// Simulated touches always use finger 0, so mouse input reuses the first touch slot.
        /// </summary>
        private Touch NewTouch(TouchPhase phase, Vector3 pos)
        {
            return new Touch()
            {
                fingerId = 0,
                phase = phase,
                position = pos
            };
        }

        //触碰区域优先级由高到低 储物箱按钮区域--储物箱区域--储物箱层物件--中间层物件--储物箱拉伸区域--相机拉伸区域
        private TouchEventData[] touchEvtDatas = new TouchEventData[]
        {
            new TouchEventData(0),
            new TouchEventData(1),
            new TouchEventData(2),
            new TouchEventData(3),
            new TouchEventData(4),
            new TouchEventData(5),
            new TouchEventData(6),
            new TouchEventData(7),
            new TouchEventData(8),
            new TouchEventData(9),
            new TouchEventData(10),
            new TouchEventData(11),
        };//触碰数据不用每次new创建

        /// <summary>
        /// -1 means no finger owns storage box scrolling or camera dragging; each owner is compared
        /// with fingerId so a second finger cannot take over a running drag.
        /// </summary>
        private int clrStorageBoxTouchId = -1;
        private int clrCameraTouchId = -1;
        /// <summary>
        /// Placeholder until the first camera grab, which sets it to the camera's current x before
        /// Follow mode uses it.
        /// </summary>
        private float targetCameraX = float.MaxValue;

        /// <summary>
        /// Finger ids above 11 are dropped because there are only twelve touch slots. Before the
        /// new touch is handled, drag owners that no longer appear among the other current touches
        /// are released. The slot is then reset and filled with the world point and screen
        /// position. In play mode, a touch on UI is ignored, a storage box button consumes the
        /// touch, and anything else goes to item selection. Otherwise the touch can only drag the
        /// camera.
        /// </summary>
        public void TouchDown(Touch touch)
        {
            if (touch.fingerId > 11)//只支持12个手指触控
            {
                return;
            }
            if (clrCameraTouchId >= 0 || clrStorageBoxTouchId >= 0)
            {
                isClrCameraTouchExist = false;
                isClrStorageBoxTouchExist = false;
                // Owners are looked up in Input.touches excluding the new finger, so an owner
                // whose end was never seen is freed here; with simulated mouse input Input.touches
                // is empty and both owners are cleared.
                for (int i = 0; i < Input.touches.Length; i++)
                {
                    if (Input.touches[i].fingerId != touch.fingerId)
                    {
                        if (Input.touches[i].fingerId == clrCameraTouchId)
                        {
                            isClrCameraTouchExist = true;
                        }
                        if (Input.touches[i].fingerId == clrStorageBoxTouchId)
                        {
                            isClrStorageBoxTouchExist = true;
                        }
                    }
                }
                if (!isClrCameraTouchExist)
                {
                    clrCameraTouchId = -1;
                }
                if (!isClrStorageBoxTouchExist)
                {
                    clrStorageBoxTouchId = -1;
                }
            }
            // The slot at the finger id is reused rather than allocated, so every field read later
            // must be set here or by Init.
            TouchEventData touchEvtData = touchEvtDatas[touch.fingerId];
            touchEvtData.Init(uiManager.IsPointerOverUI(touch.position));
            touchEvtData.curPos = cameraManager.camera.ScreenToWorldPoint(touch.position);
            touchEvtData.lastTouchPos = touch.position;
            if (canPlay)
            {
                if (touchEvtData.isClickUI)//ui模块不支持多指触摸
                {
                    return;
                }
                if (TouchDownStorageBoxCheck(touch, touchEvtData))
                {
                    return;
                }
                TouchDownItemCheck(touch, touchEvtData);
            }
            else
            {
                CheckTouchClrCamera(touchEvtData);
            }
        }

        /// <summary>
        /// Raycasts of zero length test the touch point alone. Layer 14 holds the box buttons:
        /// Close starts the slide shut and disables the floor collider, Open makes the floor
        /// visible and starts the slide open, and BtnLock opens the controller's OCPurchaseView.
        /// Those three return true. A hit on layer 13 only marks the touch as inside the box area.
        /// Both remaining paths return false, so item selection still runs.
        /// </summary>
        private bool TouchDownStorageBoxCheck(Touch touch, TouchEventData touchEvtData)
        {
            hit = Physics2D.Raycast(touchEvtData.curPos, Vector2.zero, 15, 1 << 14);//储物箱按钮层
            if (hit.collider != null)
            {
                if (hit.collider.gameObject.name.Equals("Close"))
                {
                    touchEvtData.isClickSBBtn = true;
                    sbCameraMoveType = StorageBoxCameraMoveType.MoveRight;
                    storageBox.SetFloorColliderEnabled(false);
                    storageBox.IsOpen(false);
                    isSBOpen = false;
                    Singleton<AudioManager>.Instance.PlaySound("sound_btn_1", 0);
                    return true;
                }
                else if (hit.collider.gameObject.name.Equals("Open"))
                {
                    touchEvtData.isClickSBBtn = true;
                    sbCameraMoveType = StorageBoxCameraMoveType.MoveLeft;
                    storageBox.SetFloorVisible(true);
                    storageBox.IsOpen(true);
                    isSBOpen = true;
                    Singleton<AudioManager>.Instance.PlaySound("sound_btn_1", 0);
                    return true;
                }
                else if (hit.collider.gameObject.name.Equals("BtnLock"))
                {
                    touchEvtData.isClickSBBtn = true;
                    Singleton<AudioManager>.Instance.PlaySound("sound_btn_1", 0);
                    clr.OCPurchaseView(true, true);
                    return true;
                }
            }
            hit = Physics2D.Raycast(touchEvtData.curPos, Vector2.zero, 15, 1 << 13);//储物箱层
            if (hit.collider != null)
            {
                touchEvtData.inSBArea = true;
            }
            else
            {
                return false;
            }
            return false;
        }

        /// <summary>
        /// Collects every scene-layer collider under the point and takes the first item that can be
        /// touched. Inside the storage box, layer 9, only scriptType 1 items are accepted, and they
        /// end the search. Items that refuse touch are kept as a fallback, and the first of them is
        /// used when nothing touchable was found. The item's BaseItem is read from the collider's
        /// parent transform.
        /// </summary>
        private void TouchDownItemCheck(Touch touch, TouchEventData touchEvtData)
        {
            hits = Physics2D.RaycastAll(touchEvtData.curPos, Vector2.zero, 15, 1 << 9);//场景层
            BaseItem selectItem = null;
            List<BaseItem> cantTouchItems = new List<BaseItem>();
            for (int i = 0; i < hits.Length; i++)
            {
                hit = hits[i];
                if (hit.collider != null)
                {
                    selectItem = hit.collider.transform.parent.GetComponent<BaseItem>();
                    if (selectItem.CanTouch())
                    {
                        if (selectItem.archiveData.layer == 9)
                        {
                            if (selectItem.itemData.scriptType != 1)
                            {
                                //储物箱里的物件只可以点击特定类型物件
                                selectItem = null;
                            }
                            else
                            {
                                //特定类型物件优先级最高
                                break;
                            }
                        }
                        else
                        {
                            break;//拿到该物件就退出循环
                        }
                    }
                    else
                    {
                        cantTouchItems.Add(selectItem);
                        selectItem = null;
                    }
                }
            }
            if (selectItem == null)
            {
                for (int i = 0; i < cantTouchItems.Count; i++)
                {
                    if (cantTouchItems[i] != null)
                    {
                        selectItem = cantTouchItems[i];
                        break;
                    }
                }
            }
            cantTouchItems.Clear();
            if (selectItem != null)
            {
                //先判断物件情况
                if (selectItem.archiveData.layer == 9 && selectItem.itemData.scriptType != 1
                    || touchEvtData.inSBArea && selectItem.archiveData.layer != 9)
                {
                    // A storage box item other than scriptType 1, or a scene item touched through
                    // the box area, is dropped. A locked scene also drops layer 9 items before
                    // TouchDown is sent.
                    selectItem = null;
                }
                if (selectItem != null)
                {
                    if (isLock && selectItem.archiveData.layer == 9)
                    {
                        selectItem = null;
                    }
                    else
                    {
                        touchEvtData.selectItem = selectItem;
                        selectItem.TouchDown(touchEvtData);
                    }
                }
            }
            //再判断移动情况
            if (touchEvtData.inSBArea)
            {
                // A touch in the box area takes box scrolling if no finger owns it yet, starting
                // from the current box y; any other touch is offered camera dragging.
                if (clrStorageBoxTouchId < 0 || clrStorageBoxTouchId == touchEvtData.fingerId)
                {
                    clrStorageBoxTouchId = touch.fingerId;
                    targetSBY = storageBox.GetBoxY();
                }
            }
            else
            {
                CheckTouchClrCamera(touchEvtData);
            }
        }

        /// <summary>
        /// Grants the camera to this touch when CheckTouchCanClrCamera allows it and no other
        /// finger owns the camera. The target starts at the current camera x, so Follow mode begins
        /// at rest.
        /// </summary>
        private void CheckTouchClrCamera(TouchEventData touchEvtData)
        {
            if (CheckTouchCanClrCamera(touchEvtData))
            {
                if (clrCameraTouchId < 0 || clrCameraTouchId == touchEvtData.fingerId)//如果可以拖动相机
                {
                    touchEvtData.canClrCameraMove = true;
                    clrCameraTouchId = touch.fingerId;
                    targetCameraX = cameraManager.GetPosition().x;
                    cameraMoveType = CameraMoveType.Follow;
                }
            }
            else
            {
                touchEvtData.canClrCameraMove = false;
            }
        }

        /// <summary>
        /// Updates the slot's world point and then handles moves. In play mode, UI touches are
        /// ignored, and box scrolling runs before item dragging. Otherwise only item and camera
        /// handling runs.
        /// </summary>
        private void TouchMove(Touch touch)
        {
            if (touch.fingerId > 11)//只支持12个手指触控
            {
                return;
            }
            TouchEventData touchEvtData = touchEvtDatas[touch.fingerId];
            touchEvtData.curPos = cameraManager.camera.ScreenToWorldPoint(touch.position);
            if (canPlay)
            {
                if (touchEvtData.isClickUI)//ui模块不支持多指触摸
                {
                    return;
                }
                TouchMoveStorageBoxCheck(touch, touchEvtData);
                TouchMoveItemCheck(touch, touchEvtData);
            }
            else
            {
                TouchMoveItemCheck(touch, touchEvtData);
            }
        }

        /// <summary>
        /// Converts the vertical pixel delta since the last position into world units with
        /// pixelWSize and passes the new target through CalBoxMoveY; lastTouchPos advances so each
        /// frame adds only the new delta.
        /// </summary>
        private void TouchMoveStorageBoxCheck(Touch touch, TouchEventData touchEventData)
        {
            if (clrStorageBoxTouchId == touch.fingerId)
            {
                targetSBY = storageBox.CalBoxMoveY(targetSBY + (touch.position.y - touchEventData.lastTouchPos.y) * cameraManager.pixelWSize);
                sbMoveType = StorageBoxMoveType.Follow;//只要触摸就变成跟随移动方式
                touchEventData.lastTouchPos = touch.position;
            }
        }

        /// <summary>
        /// An item dragged from inside the box leaves it once the finger is off the box area or
        /// over the Floor collider. The item moves to scene layer 0, leaves the storage box, and
        /// releases box scrolling. The item itself is not moved on that frame. Otherwise the item
        /// gets TouchMove, and draggable items can scroll the camera at the screen edges.
        /// </summary>
        private void TouchMoveItemCheck(Touch touch, TouchEventData touchEvtData)
        {
            if (touchEvtData.selectItem != null)
            {
                if (touchEvtData.inSBArea)
                {
                    hit = Physics2D.Raycast(touchEvtData.curPos, Vector2.zero, 15, 1 << 13);//储物箱层
                    if (hit.collider == null || hit.collider.transform.name.Equals("Floor"))
                    {
                        touchEvtData.inSBArea = false;
                        //微调在储物箱里物件到原始储物箱层
                        AttachItemToLayer(touchEvtData.selectItem, 0);
                        storageBox.RemoveItem(touchEvtData.selectItem, true);
                        ReleaseClrStorageBoxTouch(touch.fingerId);
                    }
                }
                else
                {
                    touchEvtData.selectItem.TouchMove(touchEvtData);
                    if (touchEvtData.selectItem.itemData.canDrag)//只有可拖动的对象，才涉及屏幕是否要移动
                    {
                        if (clrCameraTouchId < 0 || clrCameraTouchId == touch.fingerId)//如果可以拖动相机
                        {
                            //特殊偏移
                            if (touch.position.x <= cameraMoveMinArea)//如果触摸在屏幕左边
                            {
                                // Left-edge speed grows with the distance past the 20% line: on a
                                // 1000 px screen, x 100 gives (100 - 200) / 25 = -4 units per
                                // second.
                                cameraMoveV = (touch.position.x - cameraMoveMinArea) / 25;
                                UniformMoveCamera(touch.fingerId);
                            }
                            else if (isSBOpen == false && touch.position.x >= cameraMoveMaxArea)//如果触摸在屏幕右边，但是储物箱不是打开状态
                            {
                                // The right edge mirrors the left: on a 1000 px screen, x 900
                                // gives (200 - 100) / 25 = 4 units per second. This applies only
                                // while the storage box is closed.
                                cameraMoveV = (cameraMoveMinArea - (Screen.width - touch.position.x)) / 25;
                                UniformMoveCamera(touch.fingerId);
                            }
                            else
                            {
                                // Back in the middle band, the camera is released and stopped, so
                                // edge scrolling ends as soon as the finger leaves the edge.
                                clrCameraTouchId = -1;
                                cameraMoveType = CameraMoveType.Static;
                            }
                        }
                    }
                }
            }
            if (touchEvtData.canClrCameraMove)
            {
                // The target moves opposite to the finger, so dragging right by 10 px moves the
                // target left by 10 * pixelWSize, bounded by CalculateX.
                targetCameraX = cameraManager.CalculateX(targetCameraX - (touch.position.x - touchEvtData.lastTouchPos.x) * cameraManager.pixelWSize);
                cameraMoveType = CameraMoveType.Follow;//只要触摸就变成跟随移动方式
                touchEvtData.lastTouchPos = touch.position;
            }
        }

        /// <summary>
        /// Hands the camera to the dragging finger and keeps the current cameraMoveV constant in
        /// LateUpdateCameraMove.
        /// </summary>
        private void UniformMoveCamera(int fingerId)
        {
            clrCameraTouchId = fingerId;
            cameraMoveType = CameraMoveType.Uniform;
        }

        /// <summary>
        /// Camera dragging is allowed only outside the box area and away from box buttons, and only
        /// when no item is selected or the item can neither be dragged nor has lockCamera set.
        /// </summary>
        private bool CheckTouchCanClrCamera(TouchEventData touchEventData)
        {
            if (!touchEventData.inSBArea && touchEventData.isClickSBBtn == false)
            {
                if (touchEventData.selectItem == null)
                {
                    return true;
                }
                ItemData data = touchEventData.selectItem.itemData;
                if (data.canDrag == false && data.lockCamera == false)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Ends a touch in its slot. In play mode a UI touch is ignored, the storage box is
        /// released, and then item and camera handling runs; outside play mode only item and camera
        /// handling runs.
        /// </summary>
        public void TouchUp(Touch touch)
        {
            if (touch.fingerId > 11)//只支持12个手指触控
            {
                return;
            }
            TouchEventData touchEvtData = touchEvtDatas[touch.fingerId];
            touchEvtData.curPos = cameraManager.camera.ScreenToWorldPoint(touch.position);
            if (canPlay)
            {
                if (touchEvtData.isClickUI)//ui模块不支持多指触摸
                {
                    return;
                }
                TouchUpStorageBoxCheck(touch, touchEvtData);
                TouchUpItemCheck(touch, touchEvtData);
            }
            else
            {
                TouchUpItemCheck(touch, touchEvtData);
            }
        }

        private void TouchUpStorageBoxCheck(Touch touch, TouchEventData touchEventData)
        {
            ReleaseClrStorageBoxTouch(touch.fingerId);
        }

        /// <summary>
        /// Only the owning finger releases box scrolling; the target is snapped by CalBoxStaticY
        /// and reached with Elastic easing.
        /// </summary>
        private void ReleaseClrStorageBoxTouch(int figureId)
        {
            if (clrStorageBoxTouchId == figureId)
            {
                clrStorageBoxTouchId = -1;
                targetSBY = storageBox.CalBoxStaticY(targetSBY);
                sbMoveType = StorageBoxMoveType.Elastic;
            }
        }

        /// <summary>
        /// A released camera owner whose Follow speed exceeds 15 keeps that speed in Interia mode;
        /// a slower release applies the last delta and settles in Follow mode. An owner that was
        /// edge-scrolling an item stops the camera. A non-draggable item released over its own
        /// collider also gets TouchUpOnSameItem, which makes a tap. TouchUp is then sent in every
        /// case. A touch still marked inside the box area makes the storage box remove a scene
        /// item, and the slot's selection is cleared.
        /// </summary>
        private void TouchUpItemCheck(Touch touch, TouchEventData touchEvtData)
        {
            if (clrCameraTouchId == touchEvtData.fingerId)
            {
                clrCameraTouchId = -1;
                if (touchEvtData.canClrCameraMove)
                {
                    // cameraMoveV is recomputed each Follow frame from the gap to the target, so
                    // the fling speed is the chase speed of the last frame.
                    if (Mathf.Abs(cameraMoveV) > 15)
                    {
                        cameraMoveType = CameraMoveType.Interia;
                    }
                    else
                    {
                        targetCameraX = cameraManager.CalculateX(targetCameraX - (touch.position.x - touchEvtData.lastTouchPos.x) * cameraManager.pixelWSize);
                        cameraMoveType = CameraMoveType.Follow;
                    }
                }
                else
                {
                    cameraMoveType = CameraMoveType.Static;
                }
            }
            if (touchEvtData.selectItem != null)
            {
                //先检测是否点击相同物件
                if (!touchEvtData.selectItem.itemData.canDrag)
                {
                    hit = Physics2D.Raycast(touchEvtData.curPos, Vector2.zero, 15, 1 << 9);//这个区域控件不可拖动
                    if (hit.collider != null)
                    {
                        BaseItem lastItem = hit.collider.transform.parent.GetComponent<BaseItem>();
                        if (lastItem == touchEvtData.selectItem)
                        {
                            lastItem.TouchUpOnSameItem(touchEvtData);
                        }
                    }
                }
                touchEvtData.selectItem.TouchUp(touchEvtData);
                if (touchEvtData.inSBArea)
                {
                    if (touchEvtData.selectItem.archiveData.layer != 9)
                    {
                        storageBox.RemoveItem(touchEvtData.selectItem, true);
                    }
                }
                touchEvtData.selectItem = null;
            }
        }
        
        #endregion

        /// <summary>
        /// The percent scales mapData.sunLight in ResetLight; at 1 or more the star group is
        /// hidden.
        /// </summary>
        public void ChangeSunLight(float percent)
        {
            sunPercent = percent;
            ResetLight();

            if (percent >= 1 && star != null)//如果当前是白天 隐藏星星组
            {
                star.SetStarVisible(false);
            }
        }

        /// <summary>
        /// Replaces the lamp's previous value instead of adding, so one lamp counts once however
        /// often it is opened.
        /// </summary>
        public void OpenLamp(uint index, float val)
        {
            if (!openLamps.ContainsKey(index))
            {
                openLamps.Add(index, val);
            }
            else
            {
                openLamps[index] = val;
            }
            UpdateLight();
        }

        public void CloseLamp(uint index)
        {
            if (openLamps.ContainsKey(index))
            {
                openLamps.Remove(index);
                UpdateLight();
            }
        }

        /// <summary>
        /// Recomputes the lamp total from scratch; two open lamps of 0.2 and 0.3 give lampLight
        /// 0.5.
        /// </summary>
        public void UpdateLight()
        {
            lampLight = 0;
            foreach (KeyValuePair<uint, float> kv in openLamps)
            {
                lampLight += kv.Value;
            }
            ResetLight();
        }

        /// <summary>
        /// Scene light is basicLight + sunLight * sunPercent + lampLight; with 0.3, 0.5, a percent
        /// of 0.5 and lamps of 0.2 it is 0.75. mapData must be set, so InitMap has to have run.
        /// </summary>
        public void ResetLight()
        {
            light.SetSceneLight(mapData.basicLight + mapData.sunLight * sunPercent + lampLight);
        }

        public void ChangeSunState(bool isSun)
        {
            SetSunMoonEnviroment(isSun);
        }

        /// <summary>
        /// Only the night case does anything: the star group is rebuilt and shown; daytime hiding
        /// is done by ChangeSunLight.
        /// </summary>
        private void SetSunMoonEnviroment(bool isSun)
        {
            if(isSun==false
                && star!=null)//如果当前是夜晚 刷新星星组
            {
                star.InitStars();
                star.SetStarVisible(true);
            }
        }

        #region 功能

        /// <summary>
        /// Keeps the storage box on the camera x and passes the camera percent to the map for layer
        /// positioning.
        /// </summary>
        public void OnCameraChange(float percent)
        {
            if (storageBox != null)
            {
                storageBox.SetPositionX(cameraManager.cameraTrans.position.x);
            }
            if (map != null)
            {
                map.UpdateLayerPosition(percent);
            }
        }

        public void StopGame()
        {
            isGameStart = false;
        }

        public bool IsGameStart()
        {
            return isGameStart;
        }

        public int GetMapId()
        {
            if (map != null)
            {
                return map.mapId;
            }
            return 0;
        }

        public float GetMapBorder()
        {
            if (map != null)
            {
                return map.sceneLayerBorder;
            }
            return 0;
        }

        /// <summary>
        /// Ends every current touch through TouchUp so owners and selected items are released, then
        /// resets all twelve slots with Init(false).
        /// </summary>
        public void ReleaseAllTouch()
        {
            for (int i = 0; i < Input.touchCount; i++)
            {
                touch = Input.GetTouch(i);
                TouchUp(touch);
            }
            for (int i = 0; i < touchEvtDatas.Length; i++)
            {
                if (touchEvtDatas[i] != null)
                {
                    touchEvtDatas[i].Init(false);
                }
            }
        }

        public void SaveMapArchive()
        {
            //如果当前场景为空的话，不保存该场景，因为为空的时候，有父类对象的因为无法依附在父类上而未保存
            //数据加载时，如果是空场景，还需要特殊处理，再加载之前先将有父类对象的还回床板

            if (isGameStart && items.Count > 0)
            {
                // Saving is also skipped before isGameStart, so a scene still loading never
                // overwrites its archive.
                model.SaveArchiveData(map.mapId, items, cameraManager.GetPosition().x, model.maxItemIndex);
            }
        }

        #endregion

        #region 物件管理

        /// <summary>
        /// Linear search by archive index; returns the first match or null.
        /// </summary>
        public BaseItem GetItem(uint index)
        {
            for (int i = 0; i < items.Count; i++)
            {
                BaseItem item = items[i];
                if (item.archiveData.index == index)
                {
                    return item;
                }
            }
            return null;
        }

        /// <summary>
        /// Null or empty ids return null before the scan.
        /// </summary>
        public BaseItem GetItemById(string itemId)
        {
            if (string.IsNullOrEmpty(itemId))
            {
                return null;
            }
            for (int i = 0; i < items.Count; i++)
            {
                BaseItem item = items[i];
                if (item.itemData.id.Equals(itemId))
                {
                    return item;
                }
            }
            return null;
        }

        /// <summary>
        /// Compares the definition's itemData.layer, not the record's archiveData.layer.
        /// </summary>
        public BaseItem GetItemByIdAndLayer(string itemId, int layer)
        {
            for (int i = 0; i < items.Count; i++)
            {
                BaseItem item = items[i];
                if (item.itemData.id.Equals(itemId))
                {
                    if (item.itemData.layer == layer)
                    {
                        return item;
                    }
                }
            }
            return null;
        }

        public List<BaseItem> GetItemByType(int type)
        {
            List<BaseItem> itemDataList = new List<BaseItem>();
            for (int i = 0; i < items.Count; i++)
            {
                BaseItem item = items[i];
                if (item.itemData.type == type)
                {
                    itemDataList.Add(item);
                }
            }
            return itemDataList;
        }

        /// <summary>
        /// Returns the first item in insertion order; InitItems uses it to find the single
        /// elevator, estate car or cable car.
        /// </summary>
        public BaseItem GetItemByScriptType(int type)
        {
            for (int i = 0; i < items.Count; i++)
            {
                BaseItem item = items[i];
                if (item.itemData.scriptType == type)
                {
                    return item;
                }
            }
            return null;
        }

        public List<BaseItem> GetItemsByScriptType(int type)
        {
            List<BaseItem> itemDataList = new List<BaseItem>();
            for (int i = 0; i < items.Count; i++)
            {
                BaseItem item = items[i];
                if (item.itemData.scriptType == type)
                {
                    itemDataList.Add(item);
                }
            }
            return itemDataList;
        }

        /// <summary>
        /// Adds without checking for duplicates; InitItem removes any item with the same index
        /// before calling this.
        /// </summary>
        public void AddItem(BaseItem item)
        {
            items.Add(item);
        }

        /// <summary>
        /// Returns false when no item has that index.
        /// </summary>
        public bool RemoveItemByIndex(uint index, bool removeRelationship)
        {
            return RemoveItem(GetItem(index), removeRelationship);
        }

        /// <summary>
        /// With removeRelationship, child items are removed recursively first. The item then
        /// detaches from the item that created it, and then from each item it created. A missing
        /// counterpart is handed to CheckRedundantData so the saved archive is cleaned instead.
        /// Touch slots holding this item are cleared before it is destroyed, so later move or up
        /// events do not use it. Returns false only for null.
        /// </summary>
        public bool RemoveItem(BaseItem item, bool removeRelationship)
        {
            if (item != null)
            {
                if (removeRelationship)
                {
                    for (int i = item.childItems.Count - 1; i >= 0; i--)
                    {
                        RemoveItem(item.childItems[i], removeRelationship);
                    }
                    if (item.archiveData.createParentIndex > 0)
                    {
                        BaseItem parent = GetItem(item.archiveData.createParentIndex);
                        if (parent != null)
                        {
                            parent.RemoveCreateItem(item);
                        }
                        else
                        {
                            //检查父类是否还存在archiveData里
                            model.CheckRedundantData(map.mapId, item.archiveData.createParentIndex, RedundantData.DataType.CreateIndex, item.archiveData.index,
                                isElevatorExist, isEstateCarExist, isCableCarExist);
                        }
                    }

                    for (int i = item.archiveData.createIndexs.Count - 1; i >= 0; i--)
                    {
                        BaseItem child = GetItem(item.archiveData.createIndexs[i]);
                        if (child != null)
                        {
                            item.RemoveCreateItem(child);
                        }
                        else
                        {
                            //检查子类是否还存在archiveData里
                            model.CheckRedundantData(map.mapId, item.archiveData.createIndexs[i], RedundantData.DataType.CreateParentIndex, item.archiveData.index,
                                isElevatorExist, isEstateCarExist, isCableCarExist);
                        }
                    }
                }
                for (int i = 0; i < touchEvtDatas.Length; i++)
                {
                    TouchEventData evtData = touchEvtDatas[i];
                    if (evtData != null && evtData.selectItem == item)
                    {
                        evtData.selectItem = null;
                    }
                }
                items.Remove(item);
                item.DestroySelf();
                return true;
            }
            return false;
        }

        public void CanTouch(bool val)
        {
            canTouch = val;
        }

        /// <summary>
        /// Destroys every item GameObject, clears the map and storage box and sets both to null so
        /// the next InitMap builds them again, then resets state and empties the prefab pools.
        /// </summary>
        public void ClearScene()
        {
            audioManager.Clear();
            for (int i = 0; i < items.Count; i++)
            {
                if (items[i] != null)
                {
                    Object.Destroy(items[i].gameObject);
                }
            }
            items.Clear();
            if (map != null)
            {
                map.ClearMap();
                map = null;
            }
            if (storageBox != null)
            {
                storageBox.Clear();
                storageBox = null;
            }
            InitData();
            Singleton<GamePoolManager>.Instance.ClearPerfabPool();
        }
        #endregion

        /// <summary>
        /// Interia is the decaying glide after a fling, Uniform is constant edge scrolling, and
        /// Follow chases targetCameraX.
        /// </summary>
        public enum CameraMoveType
        {
            Static,
            Interia,
            Uniform,
            Follow,
        }

        /// <summary>
        /// MoveLeft slides the box open toward sbOpenX and MoveRight slides it shut toward
        /// sbCloseX.
        /// </summary>
        public enum StorageBoxCameraMoveType
        {
            Static,
            MoveRight,
            MoveLeft,
        }

        /// <summary>
        /// Follow chases the finger's target y; Elastic eases to the snapped resting y after
        /// release.
        /// </summary>
        public enum StorageBoxMoveType
        {
            Static,
            Follow,
            Elastic,
        }
    }
}
