using UnityEngine;

namespace BasicScript.Component
{
    /// <summary>
    /// A button's pressed and normal scales: ZoomIn shows it pressed, ZoomOut lets it go.
    /// </summary>
    public class ButtonObject : MonoBehaviour
    {
        private Vector3 pressedScale = Vector3.one;
        private Vector3 normalScale = Vector3.one;

        public void InitParams(float pressedX, float pressedY, float normalX, float normalY)
        {
            pressedScale = new Vector3(pressedX, pressedY, 1);
            normalScale = new Vector3(normalX, normalY, 1);
        }

        public void ZoomIn()
        {
            transform.localScale = pressedScale;
        }

        public void ZoomOut()
        {
            transform.localScale = normalScale;
        }
    }
}
