// Stand-in for the Unity engine (the host; not rebuilt), written for this project:
// UnityEngine.UI (Graphic, Image, Text, InputField), UnityEngine.Events and UnityEngine.EventSystems
// (EventTrigger, EventSystem with the stand-in's Send).
using System.Collections.Generic;

namespace UnityEngine.Events
{
    public delegate void UnityAction();
    public delegate void UnityAction<T0>(T0 arg0);

    public abstract class UnityEventBase
    {
        internal readonly List<System.Delegate> m_Calls = new List<System.Delegate>();
        public void RemoveAllListeners() => m_Calls.Clear();
    }

    [System.Serializable]
    public class UnityEvent : UnityEventBase
    {
        public void AddListener(UnityAction call) => m_Calls.Add(call);
        public void RemoveListener(UnityAction call) => m_Calls.Remove(call);
        public void Invoke()
        {
            foreach (UnityAction call in m_Calls.ToArray()) call();
        }
    }

    [System.Serializable]
    public class UnityEvent<T0> : UnityEventBase
    {
        public void AddListener(UnityAction<T0> call) => m_Calls.Add(call);
        public void RemoveListener(UnityAction<T0> call) => m_Calls.Remove(call);
        public void Invoke(T0 arg0)
        {
            foreach (UnityAction<T0> call in m_Calls.ToArray()) call(arg0);
        }
    }
}

namespace UnityEngine.UI
{
    public abstract class Graphic : Behaviour
    {
        public Color color { get; set; } = Color.white;
        public bool raycastTarget { get; set; } = true;
        /// <summary>Stand-in: the area the graphic covers, in screen pixels (empty by default).</summary>
        public Rect rect { get; set; }
    }

    public class Image : Graphic
    {
        public Sprite sprite { get; set; }
        public float fillAmount { get; set; } = 1f;
    }

    public class Text : Graphic
    {
        public string text { get; set; } = "";
    }

    public class InputField : Behaviour
    {
        public string text { get; set; } = "";
    }
}

namespace UnityEngine.EventSystems
{
    using UnityEngine.Events;

    public enum EventTriggerType
    {
        PointerEnter, PointerExit, PointerDown, PointerUp, PointerClick, Drag, Drop, Scroll, UpdateSelected,
        Select, Deselect, Move, InitializePotentialDrag, BeginDrag, EndDrag, Submit, Cancel,
    }

    public class BaseEventData
    {
        public BaseEventData(EventSystem eventSystem) { }
    }

    public class PointerEventData : BaseEventData
    {
        public PointerEventData(EventSystem eventSystem) : base(eventSystem) { }
        public Vector2 position { get; set; }
    }

    public struct RaycastResult
    {
        public GameObject gameObject { get; set; }
    }

    public class EventTrigger : MonoBehaviour
    {
        [System.Serializable]
        public class TriggerEvent : UnityEvent<BaseEventData> { }

        [System.Serializable]
        public class Entry
        {
            public EventTriggerType eventID = EventTriggerType.PointerClick;
            public TriggerEvent callback = new TriggerEvent();
        }

        List<Entry> m_Delegates;

        public List<Entry> triggers
        {
            get => m_Delegates ??= new List<Entry>();
            set => m_Delegates = value;
        }

        internal void Execute(EventTriggerType id, BaseEventData eventData)
        {
            var list = triggers;
            for (int i = 0, n = list.Count; i < n && i < list.Count; i++)
                if (list[i].eventID == id) list[i].callback?.Invoke(eventData);
        }
    }

    public class EventSystem : MonoBehaviour
    {
        static EventSystem s_Current;

        /// <summary>Always available in the stand-in (kept on an object outside the scene).</summary>
        public static EventSystem current
        {
            get => s_Current ??= new GameObject("EventSystem", false).AddComponent<EventSystem>();
            set => s_Current = value;
        }

        /// <summary>Active raycast-target Graphics whose rect contains the position, topmost (last drawn) first.</summary>
        public void RaycastAll(PointerEventData eventData, List<RaycastResult> raycastResults)
        {
            raycastResults.Clear();
            foreach (var root in EngineHost.roots)
                foreach (var g in root.GetComponentsInChildren<UI.Graphic>())
                    if (g.enabled && g.raycastTarget && g.rect.Contains(eventData.position))
                        raycastResults.Add(new RaycastResult { gameObject = g.gameObject });
            raycastResults.Reverse();
        }

        /// <summary>
        /// Stand-in: sends a pointer event the way Unity's event system delivers it — to the first
        /// object from target up through its parents with an active, enabled EventTrigger, which runs
        /// its entries for that event. Returns whether such an object was found.
        /// </summary>
        public static bool Send(GameObject target, EventTriggerType type)
        {
            for (var t = target != null ? target.transform : null; t != null; t = t.parent)
                foreach (var c in t.gameObject.m_Components)
                    if (c is EventTrigger trigger && trigger.ActiveAndEnabled)
                    {
                        var data = new PointerEventData(current) { position = Input.mousePosition };
                        try { trigger.Execute(type, data); }
                        catch (System.Exception e) { EngineHost.Report(e); }
                        return true;
                    }
            return false;
        }
    }
}
