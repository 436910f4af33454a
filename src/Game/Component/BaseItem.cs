using System.Collections;
using System.Collections.Generic;
using Game.Const;
using Game.Core;
using Game.Main.Model;
using Game.Main.View;
using Game.Manager;
using UnityEngine;

namespace Game.Component
{
    /// <summary>
    /// An item of the scene: its saved data, its place in the depth tree and its parent-child
    /// links. A draggable item follows the finger and is dropped on the item under it, into the
    /// storage box, or onto the scene layer.
    /// </summary>
    public class BaseItem : MonoBehaviour
    {
        public enum AttachType
        {
            Place,
        }

        public ItemArchiveData archiveData;
        public ItemData itemData;
        public DepthSystem depthSystem;
        public List<BaseItem> childItems = new List<BaseItem>();
        public BaseItem parentItem;

        private bool isDragging;
        private Vector3 dragOffset;

        public static ItemArchiveData CreateBasicData(ItemData itemData, int layer, float x, float y, bool isLayout)
        {
            ItemArchiveData data = new ItemArchiveData();
            data.itemData = itemData;
            data.id = itemData.id;
            data.layer = layer;
            data.x = x;
            data.y = y;
            return data;
        }

        public virtual void Init(ItemArchiveData archiveData)
        {
            this.archiveData = archiveData;
            itemData = archiveData.itemData;
            depthSystem = new DepthSystem(transform);
        }

        /// <summary>
        /// isInit: the link comes from the save, which already holds it. Otherwise it is recorded
        /// in this item's nodes, and the child takes this item's layer and map (the vehicles'
        /// passengers are kept as 101, 102 and 103).
        /// </summary>
        public void AttachItem(BaseItem item, DepthType depthType, AttachType attachType, bool isInit)
        {
            item.Detach();
            item.transform.SetParent(transform);
            depthSystem.Add(item.depthSystem, depthType);
            childItems.Add(item);
            item.parentItem = this;
            if (!isInit)
            {
                int mapId = itemData.scriptType == 73 ? 101 : itemData.scriptType == 153 ? 102 : itemData.scriptType == 185 ? 103 : archiveData.mapId;
                item.SetChildLayer(archiveData.layer, mapId);
                List<ChildNodeData> nodes = GetNodes(depthType, true);
                if (nodes.Find(n => n.index == item.archiveData.index) == null)
                {
                    nodes.Add(new ChildNodeData(item.archiveData.index, (int)attachType));
                }
            }
        }

        private List<ChildNodeData> GetNodes(DepthType type, bool create)
        {
            List<ChildNodeData> nodes = type == DepthType.Front ? archiveData.frontNodes
                : type == DepthType.Ahead ? archiveData.aheadNodes
                : type == DepthType.Behind ? archiveData.behindNodes : archiveData.backNodes;
            if (nodes == null && create)
            {
                nodes = new List<ChildNodeData>();
                if (type == DepthType.Front) archiveData.frontNodes = nodes;
                else if (type == DepthType.Ahead) archiveData.aheadNodes = nodes;
                else if (type == DepthType.Behind) archiveData.behindNodes = nodes;
                else archiveData.backNodes = nodes;
            }
            return nodes;
        }

        private void Detach()
        {
            if (parentItem != null)
            {
                parentItem.childItems.Remove(this);
                foreach (DepthType type in new[] { DepthType.Front, DepthType.Ahead, DepthType.Behind, DepthType.Back })
                {
                    List<ChildNodeData> nodes = parentItem.GetNodes(type, false);
                    if (nodes != null)
                    {
                        nodes.RemoveAll(n => n.index == archiveData.index);
                    }
                }
                parentItem = null;
            }
            depthSystem.Remove();
        }

        private void SetChildLayer(int layer, int mapId)
        {
            archiveData.layer = layer;
            archiveData.mapId = mapId;
            childItems.ForEach(c => c.SetChildLayer(layer, mapId));
        }

        /// <summary>
        /// Takes the item off its parent and gives it and its children the layer and map.
        /// </summary>
        public void SetLayer(int layer, int mapId)
        {
            Detach();
            SetChildLayer(layer, mapId);
        }

        public void SetPosition(float x, float y)
        {
            transform.position = new Vector3(x, y, transform.position.z);
            SetArchiveDataPosition(new Vector2(x, y));
        }

        public void SetLocalPosition(float x, float y)
        {
            transform.localPosition = new Vector3(x, y, transform.localPosition.z);
            archiveData.localX = x;
            archiveData.localY = y;
        }

        public void SetLocalScale(Vector3 scale)
        {
            transform.localScale = scale;
        }

        public void SetArchiveDataPosition(Vector2 position)
        {
            archiveData.x = position.x;
            archiveData.y = position.y;
        }

        /// <summary>
        /// Saves where this item and everything attached to it stands now.
        /// </summary>
        public void ResetAllArchiveDataPosition()
        {
            SetArchiveDataPosition(transform.position);
            archiveData.localX = transform.localPosition.x;
            archiveData.localY = transform.localPosition.y;
            childItems.ForEach(c => c.ResetAllArchiveDataPosition());
        }

        /// <summary>
        /// An item placed on a platform (placeType names the platform's item type) goes back onto
        /// the first such item of the scene.
        /// </summary>
        public void PutBackPlatform()
        {
            BaseItem platform = Singleton<Scene>.Instance.GetItemByType(itemData.placeType).Find(i => i != this);
            if (platform != null)
            {
                platform.AttachItem(this, DepthType.Front, AttachType.Place, false);
                SetPosition(platform.transform.position.x, platform.transform.position.y);
            }
        }

        /// <summary>
        /// Ends a drag left over from before the item was (re)built; item scripts also reset
        /// their own animation state here.
        /// </summary>
        public virtual void ResetState()
        {
            isDragging = false;
        }

        /// <summary>
        /// Draggable items take a touch first; the others are chosen only when nothing draggable
        /// is under the finger.
        /// </summary>
        public virtual bool CanTouch()
        {
            return itemData.canDrag;
        }

        public virtual void TouchDown(TouchEventData evt)
        {
            if (!itemData.canDrag)
            {
                return;
            }
            if (parentItem != null)
            {
                Singleton<Scene>.Instance.AttachItemToLayer(this, archiveData.layer);
            }
            isDragging = true;
            dragOffset = transform.position - evt.curPos;
            transform.position = new Vector3(transform.position.x, transform.position.y, ZAxisConst.DRAG_ITEM);
        }

        public virtual void TouchMove(TouchEventData evt)
        {
            if (isDragging)
            {
                transform.position = new Vector3(evt.curPos.x + dragOffset.x, evt.curPos.y + dragOffset.y, ZAxisConst.DRAG_ITEM);
            }
        }

        /// <summary>
        /// Dropped over the storage box the item goes into it; on another item (not one of its
        /// own children) it is placed on that item; elsewhere it lies on the scene layer.
        /// </summary>
        public virtual void TouchUp(TouchEventData evt)
        {
            if (!isDragging)
            {
                return;
            }
            isDragging = false;
            Scene scene = Singleton<Scene>.Instance;
            RaycastHit2D boxHit = Physics2D.Raycast(evt.curPos, Vector2.zero, 15, 1 << 13);
            if (boxHit.collider != null && !boxHit.collider.name.Equals("Floor"))
            {
                scene.AttachItemToLayer(this, 9);
            }
            else
            {
                BaseItem target = null;
                foreach (RaycastHit2D hit in Physics2D.RaycastAll(evt.curPos, Vector2.zero, 15, 1 << 9))
                {
                    BaseItem item = hit.collider.transform.parent.GetComponent<BaseItem>();
                    if (item != null && item.archiveData.layer != 9 && !IsAncestorOf(item))
                    {
                        target = item;
                        break;
                    }
                }
                if (target != null)
                {
                    target.AttachItem(this, DepthType.Front, AttachType.Place, false);
                }
                else
                {
                    scene.AttachItemToLayer(this, 0);
                }
            }
            ResetAllArchiveDataPosition();
            DepthManager depth = Singleton<DepthManager>.Instance;
            depth.SortSceneLayer(true);
            depth.SortStorageBoxLayer(true);
        }

        private bool IsAncestorOf(BaseItem item)
        {
            for (BaseItem i = item; i != null; i = i.parentItem)
            {
                if (i == this)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// A tap on the item plays its effect, when it has one, for a second.
        /// </summary>
        public virtual void TouchUpOnSameItem(TouchEventData evt)
        {
            if (!string.IsNullOrEmpty(itemData.effect))
            {
                StartCoroutine(PlayEffect(PathConst.EFFECT + itemData.effect));
            }
        }

        private IEnumerator PlayEffect(string path)
        {
            Transform efc = Singleton<GamePoolManager>.Instance.Spawn(path, transform.position - new Vector3(0, 0, ZAxisConst.ITEM_INSIDE_EFC));
            yield return new WaitForSeconds(1f);
            if (efc != null)
            {
                Singleton<GamePoolManager>.Instance.Despawn(path, efc);
            }
        }

        /// <summary>
        /// Moves the item from x offset "from" to "to" around where it stands, over time seconds.
        /// </summary>
        protected IEnumerator MoveX(float from, float to, float time)
        {
            float x = transform.localPosition.x;
            for (float t = 0; t < time; t += Time.deltaTime)
            {
                SetLocalPosition(x + Mathf.Lerp(from, to, t / time), transform.localPosition.y);
                yield return null;
            }
            SetLocalPosition(x + to, transform.localPosition.y);
        }

        /// <summary>
        /// Forgets that this item created the other one.
        /// </summary>
        public void RemoveCreateItem(BaseItem item)
        {
            archiveData.createIndexs.Remove(item.archiveData.index);
            item.archiveData.createParentIndex = 0;
        }

        public void DestroySelf()
        {
            Detach();
            Destroy(gameObject);
        }
    }
}
