using Game.Const;
using Game.Core;
using Game.Core.Loader;
using Game.Main.Event;
using UnityEngine;

namespace Game.Main.View
{
    /// <summary>
    /// The map of a scene: the scene layer with its items and border, and the distant layer that
    /// moves with the camera more slowly (parallax). The prefab is prefabs/map/map{mapId}.
    /// </summary>
    public class Map : EventObject
    {
        public int mapId;
        public Transform sceneLayer;
        public Transform distLayer;
        public Transform sceneLayerItem;
        public Transform distLayerItem;
        // the scene layer spans x from -sceneLayerBorder to sceneLayerBorder
        public float sceneLayerBorder;
        private float distLayerBorder;
        private GameObject mapObj;

        public override void Init()
        {
            string name = "map" + mapId;
            ResourceLoader loader = new ResourceLoader(PathConst.MAP + name, name + ".prefab");
            loader.Bind(LoadEvent.LOAD_COMPLETE, OnLoadComplete);
            loader.Load();
        }

        private void OnLoadComplete(BaseEvent evt)
        {
            ResourceLoader loader = evt.sender as ResourceLoader;
            mapObj = Object.Instantiate(loader.resource) as GameObject;
            mapObj.name = "Map" + mapId;
            loader.Destroy();
            sceneLayer = mapObj.transform.Find("SceneLayer");
            distLayer = mapObj.transform.Find("DistLayer");
            sceneLayerItem = sceneLayer.Find("Items");
            distLayerItem = distLayer.Find("Items");
            sceneLayerBorder = sceneLayer.Find("Border").localPosition.x;
            distLayerBorder = distLayer.Find("Border").localPosition.x;
            sceneLayer.localPosition = new Vector3(0, 0, ZAxisConst.SCENE_LAYER_Z);
            distLayer.localPosition = new Vector3(0, 0, ZAxisConst.DIST_LAYER_Z);
            Fire(new BaseEvent(LoadEvent.LOAD_COMPLETE));
        }

        /// <summary>
        /// percent is the camera's place across the map (0 left, 1 right): the distant layer, being
        /// narrower, slides so that its edges meet the screen's when the camera is at an end.
        /// </summary>
        public void UpdateLayerPosition(float percent)
        {
            float shift = Mathf.Max(0, sceneLayerBorder - distLayerBorder);
            distLayer.localPosition = new Vector3(Mathf.Lerp(-shift, shift, percent), 0, ZAxisConst.DIST_LAYER_Z);
        }

        public void ClearMap()
        {
            if (mapObj != null)
            {
                Object.Destroy(mapObj);
            }
            mapObj = null;
            Destroy();
        }
    }
}
