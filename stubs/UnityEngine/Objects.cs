// Stand-in for the Unity engine (the host; not rebuilt), written for this project:
// the object model (Object, GameObject, Component, Behaviour, MonoBehaviour, Transform) and
// Instantiate's deep copy.
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace UnityEngine
{
    public class Object
    {
        string m_Name = "";
        internal bool m_Destroyed;

        public string name { get => GetName(); set => SetName(value); }
        internal virtual string GetName() => m_Name;
        internal virtual void SetName(string value) => m_Name = value;

        internal static bool IsNull(Object o) => (object)o == null || o.m_Destroyed;
        public static bool operator ==(Object a, Object b)
        {
            bool an = IsNull(a), bn = IsNull(b);
            return an || bn ? an && bn : ReferenceEquals(a, b);
        }
        public static bool operator !=(Object a, Object b) => !(a == b);
        public static implicit operator bool(Object o) => !IsNull(o);
        public override bool Equals(object other) => other is Object o ? this == o : other == null && m_Destroyed;
        public override int GetHashCode() => RuntimeHelpers.GetHashCode(this);
        public override string ToString() => name + " (" + GetType().FullName + ")";

        public static Object Instantiate(Object original) => Cloner.Clone(original);
        public static T Instantiate<T>(T original) where T : Object => (T)Cloner.Clone(original);
        public static void Destroy(Object obj) => EngineHost.DestroyLater(obj);
        public static void DestroyImmediate(Object obj) => EngineHost.DestroyNow(obj);

        internal Object ShallowCopy() => (Object)MemberwiseClone();
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> m_Components = new List<Component>();
        internal bool m_Scene;   // false for prefab objects read from bundles
        internal bool m_Active = true;
        readonly Transform m_Transform;

        public GameObject() : this("New Game Object") { }
        public GameObject(string name) : this(name, true) { }
        internal GameObject(string name, bool scene)
        {
            this.name = name;
            m_Transform = new Transform { m_GameObject = this };
            m_Components.Add(m_Transform);
            m_Scene = scene;
            if (scene) EngineHost.roots.Add(this);
        }

        public Transform transform => m_Transform;
        public int layer { get; set; }
        public bool activeSelf => m_Active;
        public bool activeInHierarchy => m_Active && (m_Transform.m_Parent == null || m_Transform.m_Parent.m_GameObject.activeInHierarchy);

        public void SetActive(bool value)
        {
            if (m_Active == value) return;
            m_Active = value;
            EngineHost.Refresh(this);
        }

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));
        public Component AddComponent(System.Type componentType)
        {
            if (componentType == typeof(Transform)) return m_Transform;
            var c = (Component)System.Activator.CreateInstance(componentType, true);
            c.m_GameObject = this;
            m_Components.Add(c);
            if (c is MonoBehaviour mb)
            {
                EngineHost.behaviours.Add(mb);
                EngineHost.UpdateState(mb);
            }
            return c;
        }

        public T GetComponent<T>()
        {
            foreach (var c in m_Components)
                if (c is T t) return t;
            return default;
        }
        public Component GetComponent(System.Type type)
        {
            foreach (var c in m_Components)
                if (type.IsInstanceOfType(c)) return c;
            return null;
        }
        public T[] GetComponentsInChildren<T>(bool includeInactive = false)
        {
            var list = new List<T>();
            Collect(this, includeInactive, list);
            return list.ToArray();
        }
        static void Collect<T>(GameObject go, bool includeInactive, List<T> list)
        {
            if (!includeInactive && !go.activeInHierarchy) return;
            foreach (var c in go.m_Components)
                if (c is T t) list.Add(t);
            foreach (var child in go.m_Transform.m_Children)
                Collect(child.m_GameObject, includeInactive, list);
        }

        public static GameObject Find(string name) => EngineHost.Find(name, false);
    }

    public class Component : Object
    {
        internal GameObject m_GameObject;
        public GameObject gameObject => m_GameObject;
        public Transform transform => m_GameObject?.transform;
        internal override string GetName() => m_GameObject != null ? m_GameObject.name : base.GetName();
        internal override void SetName(string value) { if (m_GameObject != null) m_GameObject.name = value; else base.SetName(value); }
        public T GetComponent<T>() => m_GameObject.GetComponent<T>();
        public T[] GetComponentsInChildren<T>(bool includeInactive = false) => m_GameObject.GetComponentsInChildren<T>(includeInactive);
    }

    public class Behaviour : Component
    {
        internal bool m_Enabled = true;
        public bool enabled
        {
            get => m_Enabled;
            set
            {
                if (m_Enabled == value) return;
                m_Enabled = value;
                if (this is MonoBehaviour mb) EngineHost.UpdateState(mb);
            }
        }
        internal bool ActiveAndEnabled => m_Enabled && m_GameObject != null && m_GameObject.m_Scene && m_GameObject.activeInHierarchy;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool m_Awoken, m_Live, m_Started;   // Awake done; OnEnable done (active and enabled); Start done
        public Coroutine StartCoroutine(IEnumerator routine) => EngineHost.StartCoroutine(this, routine);
        public void StopCoroutine(Coroutine routine) { if (routine != null) EngineHost.StopCoroutine(this, routine); }
        public void StopAllCoroutines() => EngineHost.StopCoroutine(this, null);
    }

    public class Transform : Component, IEnumerable
    {
        internal Transform m_Parent;
        internal readonly List<Transform> m_Children = new List<Transform>();
        public Vector3 localPosition { get; set; }
        public Vector3 localScale { get; set; } = Vector3.one;
        public Quaternion localRotation { get; set; } = Quaternion.identity;

        /// <summary>
        /// Only the parent's position and scale are combined, and the parent's rotation is not
        /// applied as it is in Unity: with a parent at (1,0,0) and scale (2,2,2), a local (1,0,0)
        /// gives world (3,0,0) whatever the parent's rotation.
        /// </summary>
        public Vector3 position
        {
            get => m_Parent == null ? localPosition : m_Parent.position + Vector3.Mul(m_Parent.lossyScale, localPosition);
            set => localPosition = m_Parent == null ? value : Vector3.Div(value - m_Parent.position, m_Parent.lossyScale);
        }
        public Vector3 lossyScale => m_Parent == null ? localScale : Vector3.Mul(m_Parent.lossyScale, localScale);
        public Vector3 localEulerAngles
        {
            get => localRotation.eulerAngles;
            set => localRotation = Quaternion.Euler(value.x, value.y, value.z);
        }
        public Vector3 eulerAngles
        {
            // World Euler angles are the per-axis sum of the local angles along the chain, not a
            // product of rotations as in Unity, so the two agree only while every rotation is
            // about a single axis, such as the z rotations set from bundles.
            get => m_Parent == null ? localEulerAngles : Quaternion.Euler(Sum().x, Sum().y, Sum().z).eulerAngles;
            set => localEulerAngles = m_Parent == null ? value : value - m_Parent.Sum();
        }
        Vector3 Sum() => m_Parent == null ? localEulerAngles : m_Parent.Sum() + localEulerAngles;

        public Transform parent { get => m_Parent; set => SetParent(value, true); }
        public void SetParent(Transform parent) => SetParent(parent, true);
        public void SetParent(Transform parent, bool worldPositionStays)
        {
            if (parent == m_Parent) return;
            for (var p = parent; p != null; p = p.m_Parent)
                if (p == this) { Debug.LogError("Can't set the parent of '" + name + "' to its own child"); return; }
            Vector3 pos = position, scale = lossyScale, euler = Sum();
            var go = m_GameObject;
            if (m_Parent != null) m_Parent.m_Children.Remove(this);
            else EngineHost.roots.Remove(go);
            m_Parent = parent;
            if (parent != null)
            {
                parent.m_Children.Add(this);
                SetScene(parent.m_GameObject.m_Scene);
            }
            else if (go.m_Scene) EngineHost.roots.Add(go);
            if (worldPositionStays)
            {
                position = pos;
                localScale = parent == null ? scale : Vector3.Div(scale, parent.lossyScale);
                eulerAngles = euler;
            }
            EngineHost.Refresh(go);
        }
        internal void SetSceneRoot() { SetScene(true); EngineHost.roots.Add(m_GameObject); }
        void SetScene(bool scene)
        {
            m_GameObject.m_Scene = scene;
            foreach (var c in m_Children) c.SetScene(scene);
        }

        public Transform Find(string n)
        {
            var t = this;
            foreach (var part in n.Split('/'))
            {
                t = t.Child(part, true);
                if (t == null) return null;
            }
            return t;
        }
        internal Transform Child(string childName, bool includeInactive)
        {
            foreach (var c in m_Children)
                if (c.name == childName && (includeInactive || c.m_GameObject.m_Active)) return c;
            return null;
        }

        public Transform GetChild(int index) => m_Children[index];
        public int childCount => m_Children.Count;
        List<Transform> Siblings => m_Parent != null ? m_Parent.m_Children : null;
        public int GetSiblingIndex() => m_Parent != null ? m_Parent.m_Children.IndexOf(this) : EngineHost.roots.IndexOf(m_GameObject);
        public void SetSiblingIndex(int index)
        {
            if (m_Parent == null)
            {
                var roots = EngineHost.roots;
                if (!roots.Remove(m_GameObject)) return;
                roots.Insert(System.Math.Clamp(index, 0, roots.Count), m_GameObject);
                return;
            }
            var s = Siblings;
            s.Remove(this);
            s.Insert(System.Math.Clamp(index, 0, s.Count), this);
        }
        public void SetAsLastSibling() => SetSiblingIndex(int.MaxValue);

        /// <summary>
        /// Like position, these two points apply scale and offset only and ignore rotation, unlike
        /// Unity's TransformPoint and InverseTransformPoint.
        /// </summary>
        public Vector3 TransformPoint(Vector3 p) => position + Vector3.Mul(lossyScale, p);
        public Vector3 InverseTransformPoint(Vector3 p) => Vector3.Div(p - position, lossyScale);

        public IEnumerator GetEnumerator() => m_Children.ToArray().GetEnumerator();
    }

    /// <summary>Instantiate: deep copy of a GameObject tree with reference remapping.</summary>
    static class Cloner
    {
        internal static Object Clone(Object original)
        {
            if (original == null) throw new System.ArgumentException("The Object you want to instantiate is null.");
            GameObject go = original as GameObject ?? (original as Component)?.gameObject;
            if (go == null)
            {
                // Anything other than a GameObject or a component is copied member by member, so
                // its reference fields, such as lists and arrays, stay shared with the original,
                // while Unity's Instantiate copies the serialized data into new containers.
                var copy = original.ShallowCopy();
                copy.name = original.name + "(Clone)";
                return copy;
            }
            var map = new Dictionary<object, object>(ReferenceEqualityComparer.Instance);
            var root = CopyTree(go, null, map);
            foreach (var pair in new List<KeyValuePair<object, object>>(map))
                if (pair.Key is Component c && !(c is Transform)) CopyFields(c, pair.Value, c.GetType(), map);
            root.name = go.name + "(Clone)";
            root.transform.SetSceneRoot();
            EngineHost.Refresh(root);
            return (Object)map[original];
        }

        static GameObject CopyTree(GameObject src, Transform parent, Dictionary<object, object> map)
        {
            var go = new GameObject(src.name, false) { layer = src.layer };
            go.m_Active = src.m_Active;
            map[src] = go;
            map[src.transform] = go.transform;
            var t = go.transform;
            t.localPosition = src.transform.localPosition;
            t.localScale = src.transform.localScale;
            t.localRotation = src.transform.localRotation;
            if (parent != null) { t.m_Parent = parent; parent.m_Children.Add(t); }
            foreach (var c in src.m_Components)
            {
                if (c is Transform) continue;
                var nc = (Component)System.Activator.CreateInstance(c.GetType(), true);
                nc.m_GameObject = go;
                go.m_Components.Add(nc);
                map[c] = nc;
                if (c is Behaviour b) ((Behaviour)nc).m_Enabled = b.m_Enabled;
                if (nc is MonoBehaviour mb) EngineHost.behaviours.Add(mb);
            }
            foreach (var child in src.transform.m_Children) CopyTree(child.gameObject, t, map);
            return go;
        }

        const BindingFlags Fields = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

        /// <summary>
        /// Every instance field declared on the component's own classes is copied, private and
        /// [NonSerialized] fields included, while Unity copies only serialized fields and leaves
        /// the others in the clone as a new instance starts them.
        /// </summary>
        static void CopyFields(object src, object dst, System.Type type, Dictionary<object, object> map)
        {
            for (var t = type; t != null && t != typeof(MonoBehaviour) && t != typeof(Behaviour)
                 && t != typeof(Component) && t != typeof(Object) && t != typeof(object); t = t.BaseType)
                foreach (var f in t.GetFields(Fields))
                    f.SetValue(dst, CopyValue(f.GetValue(src), map));
        }

        // Engine objects inside the copied tree are remapped; lists and arrays get new containers;
        // UnityEvents start with no runtime listeners and [Serializable] classes are copied by value
        // (as Unity's serializer does); anything else is shared as is.
        static object CopyValue(object v, Dictionary<object, object> map)
        {
            if (v == null || v is string || v.GetType().IsValueType) return v;
            if (map.TryGetValue(v, out var mapped)) return mapped;
            if (v is Object) return v;
            var t = v.GetType();
            if (v is Events.UnityEventBase)
                return map[v] = System.Activator.CreateInstance(t, true);
            if (v is System.Array a && a.Rank == 1)
            {
                var na = System.Array.CreateInstance(t.GetElementType(), a.Length);
                map[v] = na;
                for (int i = 0; i < a.Length; i++) na.SetValue(CopyValue(a.GetValue(i), map), i);
                return na;
            }
            if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>))
            {
                var nl = (IList)System.Activator.CreateInstance(t);
                map[v] = nl;
                foreach (var item in (IList)v) nl.Add(CopyValue(item, map));
                return nl;
            }
            if (t.IsClass && t.IsDefined(typeof(System.SerializableAttribute), false) && !(t.Namespace ?? "").StartsWith("System"))
            {
                var n = RuntimeHelpers.GetUninitializedObject(t);
                map[v] = n;
                for (var b = t; b != null && b != typeof(object); b = b.BaseType)
                    foreach (var f in b.GetFields(Fields)) f.SetValue(n, CopyValue(f.GetValue(v), map));
                return n;
            }
            return v;
        }
    }
}
