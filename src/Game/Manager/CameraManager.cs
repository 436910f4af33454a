using Game.Core;
using Game.Main.View;
using UnityEngine;

namespace Game.Manager
{
    /// <summary>
    /// The scene camera. The map spans x from -border to border; the camera's x is kept so that
    /// the screen stays inside it.
    /// </summary>
    public class CameraManager : Singleton<CameraManager>
    {
        public Camera camera;
        public Transform cameraTrans;
        // world width of the screen, and of one screen pixel
        public float wSize;
        public float pixelWSize;
        private float maxX;

        public CameraManager()
        {
            camera = Camera.main;
            if (camera == null)
            {
                camera = new GameObject("Main Camera").AddComponent<Camera>();
                camera.orthographic = true;
                camera.transform.position = new Vector3(0, 0, -10);
            }
            cameraTrans = camera.transform;
            wSize = camera.orthographicSize * 2 * camera.aspect;
            pixelWSize = wSize / Screen.width;
        }

        public void SetBorder(float border)
        {
            maxX = Mathf.Max(0, border - wSize / 2);
        }

        public void ResetPosition()
        {
            cameraTrans.position = new Vector3(0, 0, cameraTrans.position.z);
        }

        public Vector3 GetPosition()
        {
            return cameraTrans.position;
        }

        public float CalculateX(float x)
        {
            return Mathf.Clamp(x, -maxX, maxX);
        }

        /// <summary>
        /// Tells the scene how far across the map the camera is, from 0 (left) to 1 (right).
        /// </summary>
        public void SetPositionX(float x)
        {
            x = CalculateX(x);
            cameraTrans.position = new Vector3(x, cameraTrans.position.y, cameraTrans.position.z);
            Singleton<Scene>.Instance.OnCameraChange(maxX > 0 ? (x + maxX) / (2 * maxX) : 0.5f);
        }
    }
}
