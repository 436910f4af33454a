using System.Collections.Generic;
using Game.Core;
using UnityEngine;
using UnityEngine.EventSystems;

namespace Game.Manager
{
    /// <summary>
    /// Owns the UI root that views are shown under.
    /// </summary>
    public class UIManager : Singleton<UIManager>
    {
        public Transform uiLayer;

        public UIManager()
        {
            uiLayer = new GameObject("UIRoot").transform;
        }

        /// <summary>
        /// Whether a raycast-target graphic of the UI lies under the screen position.
        /// </summary>
        public bool IsPointerOverUI(Vector2 position)
        {
            PointerEventData data = new PointerEventData(EventSystem.current);
            data.position = position;
            List<RaycastResult> results = new List<RaycastResult>();
            EventSystem.current.RaycastAll(data, results);
            return results.Count > 0;
        }
    }
}
