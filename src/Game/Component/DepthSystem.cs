using System.Collections.Generic;
using Game.Const;
using UnityEngine;

namespace Game.Component
{
    /// <summary>
    /// A node of the depth tree: a layer root or an item, with its children in four groups.
    /// Sort gives each node a z: lower z is drawn in front.
    /// </summary>
    public class DepthSystem
    {
        public Transform trans;
        public DepthSystem parent;
        private Dictionary<DepthType, List<DepthSystem>> children = new Dictionary<DepthType, List<DepthSystem>>();

        public DepthSystem(Transform trans)
        {
            this.trans = trans;
            foreach (DepthType type in new[] { DepthType.Back, DepthType.Behind, DepthType.Ahead, DepthType.Front })
            {
                children.Add(type, new List<DepthSystem>());
            }
        }

        public void Add(DepthSystem child, DepthType type)
        {
            child.Remove();
            child.parent = this;
            children[type].Add(child);
        }

        public void Remove()
        {
            if (parent != null)
            {
                foreach (List<DepthSystem> list in parent.children.Values)
                {
                    list.Remove(this);
                }
                parent = null;
            }
        }

        public void Clear()
        {
            foreach (List<DepthSystem> list in children.Values)
            {
                list.ForEach(c => c.parent = null);
                list.Clear();
            }
        }

        /// <summary>
        /// Children of a layer are drawn back to front: Back, Behind, Ahead, Front, and within a
        /// group the higher one (farther up the screen) behind the lower. A layer's children are
        /// ITEM_GAP apart; an item's own children sit ITEM_INSIDE_GAP behind or before it.
        /// </summary>
        public void Sort(float z, bool isLayer, bool sortChildren)
        {
            List<DepthSystem> order = new List<DepthSystem>();
            foreach (DepthType type in new[] { DepthType.Back, DepthType.Behind, DepthType.Ahead, DepthType.Front })
            {
                children[type].RemoveAll(c => c.trans == null);
                List<DepthSystem> group = new List<DepthSystem>(children[type]);
                group.Sort((a, b) => b.trans.position.y.CompareTo(a.trans.position.y));
                order.AddRange(group);
            }
            if (!isLayer)
            {
                SetZ(z);
            }
            int behindCount = children[DepthType.Back].Count + children[DepthType.Behind].Count;
            for (int i = 0; i < order.Count; i++)
            {
                float childZ = isLayer
                    ? z + (order.Count - i) * ZAxisConst.ITEM_GAP
                    : z + (behindCount - i) * ZAxisConst.ITEM_INSIDE_GAP + (i < behindCount ? 0 : -ZAxisConst.ITEM_INSIDE_GAP);
                if (sortChildren)
                {
                    order[i].Sort(childZ, false, true);
                }
                else
                {
                    order[i].SetZ(childZ);
                }
            }
        }

        private void SetZ(float z)
        {
            Vector3 pos = trans.position;
            trans.position = new Vector3(pos.x, pos.y, z);
        }
    }
}
