using UnityEngine;

namespace Game.Component
{
    /// <summary>
    /// What one finger is doing in the scene, kept from its press to its release.
    /// </summary>
    public class TouchEventData
    {
        public int fingerId;
        // world position of the finger
        public Vector3 curPos;
        // screen position at the last move that was handled
        public Vector2 lastTouchPos;
        public bool isClickUI;
        public bool isClickSBBtn;
        public bool inSBArea;
        public BaseItem selectItem;
        public bool canClrCameraMove;

        public TouchEventData(int fingerId)
        {
            this.fingerId = fingerId;
        }

        public void Init(bool isClickUI)
        {
            this.isClickUI = isClickUI;
            isClickSBBtn = false;
            inSBArea = false;
            selectItem = null;
            canClrCameraMove = false;
        }
    }
}
