/*
 * Attaches one UIEventSystem component to a GameObject and registers UI event callbacks on it as
 * EventTrigger entries. Get reuses an existing component and adds one only when none exists, while
 * ClearEvents removes every registered entry.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;


namespace Game.Core{
    /// <summary>
    /// UI事件系统
    /// </summary>
	public class UIEventSystem:EventTrigger {
		public delegate void VoidDelegate(GameObject go);

		public UIEventSystem () {
		}

		static public UIEventSystem Get(GameObject go) {
            UIEventSystem listener = go.GetComponent<UIEventSystem>();
			if (listener == null) listener = go.AddComponent<UIEventSystem> ();
			return listener;
		}

		public static void ClearEvents(GameObject go){
            UIEventSystem listener = go.GetComponent<UIEventSystem> ();
			if (listener != null) {
				// Clears entries of every event type; does nothing when the object has no
				// component.
				listener.triggers.Clear ();
			}
		}

		public void AddEventListener (EventTriggerType evtType, UnityAction<BaseEventData> callBack){
			// Each call adds a separate entry, so registering the same event type twice runs both
			// callbacks.
			EventTrigger.Entry entry = new EventTrigger.Entry ();
			entry.eventID = evtType;
			entry.callback.AddListener (callBack);
			if (triggers == null) {
				triggers = new System.Collections.Generic.List<EventTrigger.Entry>();
			}
			triggers.Add (entry);
		}
	}
}
