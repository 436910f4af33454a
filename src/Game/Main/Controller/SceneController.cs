using Game.Core;
using Game.Main.Model;
using Game.Main.View;
using Game.Manager;
using UnityEngine;
using UnityEngine.UI;

namespace Game.Main.Controller
{
    /// <summary>
    /// Switches between the map view and the scenes, drives the scene each frame, and opens the
    /// purchase view.
    /// </summary>
    public class SceneController : BaseController
    {
        private Scene scene;
        private MapView mapView;
        private PurchaseView purchaseView;
        private GameObject lockMask;

        public SceneController()
        {
            scene = Singleton<Scene>.Instance;
            scene.SetController(this);
            ChangeScene(SceneType.MAIN_VIEW);
        }

        public void Update()
        {
            scene.Update();
        }

        public void LateUpdate()
        {
            scene.LateUpdate();
        }

        public void ReleaseAllTouch()
        {
            scene.ReleaseAllTouch();
        }

        public void SaveSceneArchive()
        {
            scene.SaveMapArchive();
        }

        /// <summary>
        /// The scene being left is saved and cleared; MAIN_VIEW shows the map view, SCENE_n builds
        /// map n.
        /// </summary>
        public void ChangeScene(SceneType type)
        {
            scene.SaveMapArchive();
            scene.StopGame();
            scene.ClearScene();
            SetLockMaskActive(false);
            OCPurchaseView(false, false);
            if (mapView != null)
            {
                mapView.Destroy();
                mapView = null;
            }
            if (type == SceneType.MAIN_VIEW)
            {
                mapView = new MapView(this);
            }
            else
            {
                scene.InitMap(Singleton<ConfigManager>.Instance.GetMapData((int)type));
            }
        }

        /// <summary>
        /// Every map's save is removed, so each comes back from its layout.
        /// </summary>
        public void ClearArchive()
        {
            Singleton<SceneModel>.Instance.ClearArchiveData();
        }

        /// <summary>
        /// Opens or closes the purchase view; isAgeCheck starts it at the year-of-birth check.
        /// </summary>
        public void OCPurchaseView(bool open, bool isAgeCheck)
        {
            if (purchaseView != null)
            {
                purchaseView.Destroy();
                purchaseView = null;
            }
            if (open)
            {
                purchaseView = new PurchaseView(this, isAgeCheck);
            }
        }

        /// <summary>
        /// A paid purchase unlocks the scene being played and its storage box.
        /// </summary>
        public void OnUnlock()
        {
            scene.UnlockScene();
            SetLockMaskActive(false);
        }

        public void OnSceneInitComplete()
        {
            scene.CanTouch(true);
        }

        /// <summary>
        /// The mask over a locked map; it does not take touches, so the camera can still pan.
        /// </summary>
        public void SetLockMaskActive(bool active)
        {
            if (lockMask == null)
            {
                if (!active)
                {
                    return;
                }
                lockMask = new GameObject("LockMask");
                lockMask.transform.SetParent(UIManager.Instance.uiLayer, false);
                Image image = lockMask.AddComponent<Image>();
                image.color = new Color(0, 0, 0, 0.5f);
                image.raycastTarget = false;
            }
            lockMask.SetActive(active);
        }
    }
}
