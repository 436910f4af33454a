using Game.Component;
using Game.Const;
using Game.Core;

namespace Game.Manager
{
    /// <summary>
    /// The three depth trees of a scene: the scene layer, the distant layer and the storage box.
    /// </summary>
    public class DepthManager : Singleton<DepthManager>
    {
        private DepthSystem scene;
        private DepthSystem dist;
        private DepthSystem storageBox;

        public void Init(DepthSystem scene, DepthSystem dist, DepthSystem storageBox)
        {
            this.scene = scene;
            this.dist = dist;
            this.storageBox = storageBox;
        }

        public void AddToSceneLayer(DepthSystem item, DepthType type)
        {
            scene.Add(item, type);
        }

        public void AddToDistLayer(DepthSystem item, DepthType type)
        {
            dist.Add(item, type);
        }

        public void AddToStorageBoxLayer(DepthSystem item, DepthType type)
        {
            storageBox.Add(item, type);
        }

        /// <summary>
        /// sortChildren also orders every item's own children; without it only the layer's items
        /// move.
        /// </summary>
        public void SortSceneLayer(bool sortChildren)
        {
            scene.Sort(ZAxisConst.SCENE_LAYER_Z, true, sortChildren);
        }

        public void SortDistLayer(bool sortChildren)
        {
            dist.Sort(ZAxisConst.DIST_LAYER_Z, true, sortChildren);
        }

        public void SortStorageBoxLayer(bool sortChildren)
        {
            storageBox.Sort(ZAxisConst.STORAGE_BOX_Z, true, sortChildren);
        }

        public void Clear()
        {
            foreach (DepthSystem root in new[] { scene, dist, storageBox })
            {
                if (root != null)
                {
                    root.Clear();
                }
            }
            scene = dist = storageBox = null;
        }
    }
}
