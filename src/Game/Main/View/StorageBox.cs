using System.Collections.Generic;
using Game.Component;
using Game.Const;
using Game.Core;
using Game.Core.Loader;
using Game.Main.Event;
using UnityEngine;

namespace Game.Main.View
{
    /// <summary>
    /// The storage box at the right edge of the screen: it slides in by difValX when opened,
    /// keeps its items in a column that scrolls up and down, and shows BtnLock while the game is
    /// locked. Its prefab holds the buttons Open, Close and BtnLock (layer 14), the body "Box"
    /// (layer 13) with the items under "Box/Items", and the "Floor" (layer 13).
    /// </summary>
    public class StorageBox : EventObject
    {
        private const float ITEM_GAP = 1.5f;
        private const float VIEW_HEIGHT = 8f;
        private const float ELASTIC = 1f;
        // the box's width, which is how far it slides in
        private const float BOX_WIDTH = 2f;

        public Transform storageBox;
        public Transform itemTrans;
        public float difValX;
        private float screenWidth;
        private GameObject btnOpen;
        private GameObject btnClose;
        private GameObject btnLock;
        private GameObject floor;
        private List<BaseItem> items = new List<BaseItem>();

        public override void Init()
        {
            ResourceLoader loader = new ResourceLoader(PathConst.MAP + "storagebox", "storagebox.prefab");
            loader.Bind(LoadEvent.LOAD_COMPLETE, OnLoadComplete);
            loader.Load();
        }

        private void OnLoadComplete(BaseEvent evt)
        {
            ResourceLoader loader = evt.sender as ResourceLoader;
            GameObject go = Object.Instantiate(loader.resource) as GameObject;
            go.name = "StorageBox";
            loader.Destroy();
            storageBox = go.transform;
            storageBox.position = new Vector3(0, 0, ZAxisConst.STORAGE_BOX_Z);
            itemTrans = storageBox.Find("Box/Items");
            btnOpen = storageBox.Find("Open").gameObject;
            btnClose = storageBox.Find("Close").gameObject;
            btnLock = storageBox.Find("BtnLock").gameObject;
            floor = storageBox.Find("Floor").gameObject;
            IsOpen(false);
            SetFloorVisible(false);
            Fire(new BaseEvent(LoadEvent.LOAD_COMPLETE));
        }

        public void SetScreenWidth(float width)
        {
            screenWidth = width;
        }

        public void IsLock(bool isLock)
        {
            btnLock.SetActive(isLock);
        }

        public void IsOpen(bool isOpen)
        {
            btnOpen.SetActive(!isOpen);
            btnClose.SetActive(isOpen);
        }

        public void SetFloorVisible(bool visible)
        {
            floor.SetActive(visible);
        }

        public void SetFloorColliderEnabled(bool enabled)
        {
            floor.GetComponent<BoxCollider2D>().enabled = enabled;
        }

        /// <summary>
        /// Keeps the box at the right edge of the screen, difValX of it slid in.
        /// </summary>
        public void SetPositionX(float cameraX)
        {
            storageBox.position = new Vector3(cameraX + screenWidth / 2 + BOX_WIDTH / 2 - difValX, storageBox.position.y, storageBox.position.z);
        }

        public float GetBoxY()
        {
            return itemTrans.localPosition.y;
        }

        public void SetBoxY(float y)
        {
            itemTrans.localPosition = new Vector3(itemTrans.localPosition.x, y, itemTrans.localPosition.z);
        }

        private float MaxBoxY
        {
            get { return Mathf.Max(0, items.Count * ITEM_GAP - VIEW_HEIGHT); }
        }

        /// <summary>
        /// While a finger scrolls, the column may pass its ends by ELASTIC.
        /// </summary>
        public float CalBoxMoveY(float y)
        {
            return Mathf.Clamp(y, -ELASTIC, MaxBoxY + ELASTIC);
        }

        /// <summary>
        /// Where the column settles once the finger lets go.
        /// </summary>
        public float CalBoxStaticY(float y)
        {
            return Mathf.Clamp(y, 0, MaxBoxY);
        }

        /// <summary>
        /// Takes the items that lie in the box now (not those attached to a vehicle) into its
        /// column.
        /// </summary>
        public void InitStorageBoxItems()
        {
            items.Clear();
            foreach (Transform child in itemTrans)
            {
                BaseItem item = child.GetComponent<BaseItem>();
                if (item != null)
                {
                    items.Add(item);
                }
            }
            UpdateStorageBoxItemPosition(true);
        }

        public void AddItem(BaseItem item)
        {
            if (!items.Contains(item))
            {
                items.Add(item);
            }
            UpdateStorageBoxItemPosition(false);
        }

        public void RemoveItem(BaseItem item, bool isUpdate)
        {
            items.Remove(item);
            if (isUpdate)
            {
                UpdateStorageBoxItemPosition(false);
            }
        }

        /// <summary>
        /// Each item has a slot in the column, from the top down; immediately puts them there,
        /// otherwise LatedUpdate moves them there.
        /// </summary>
        public void UpdateStorageBoxItemPosition(bool immediately)
        {
            if (immediately)
            {
                for (int i = 0; i < items.Count; i++)
                {
                    items[i].SetLocalPosition(0, SlotY(i));
                }
            }
        }

        private float SlotY(int i)
        {
            return VIEW_HEIGHT / 2 - ITEM_GAP / 2 - i * ITEM_GAP;
        }

        /// <summary>
        /// Eases every item of the column towards its slot.
        /// </summary>
        public void LatedUpdate()
        {
            for (int i = 0; i < items.Count; i++)
            {
                Vector3 pos = items[i].transform.localPosition;
                if (items[i].transform.parent == itemTrans && (pos.x != 0 || pos.y != SlotY(i)))
                {
                    bool isNear = Mathf.Abs(pos.x) + Mathf.Abs(pos.y - SlotY(i)) < 0.01f;
                    items[i].SetLocalPosition(isNear ? 0 : Mathf.Lerp(pos.x, 0, Time.deltaTime * 10),
                        isNear ? SlotY(i) : Mathf.Lerp(pos.y, SlotY(i), Time.deltaTime * 10));
                }
            }
        }

        public void Clear()
        {
            items.Clear();
            if (storageBox != null)
            {
                Object.Destroy(storageBox.gameObject);
            }
            storageBox = null;
            Destroy();
        }
    }
}
