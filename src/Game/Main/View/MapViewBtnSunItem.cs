using UnityEngine;

namespace Game.Main.View
{
    /// <summary>
    /// The sun button is a disc with the sun on one half and the moon on the other: it turns half
    /// round to change between them.
    /// </summary>
    public class MapViewBtnSunItem : MonoBehaviour
    {
        private const float CHANGE_TIME = 1f;
        private bool isSun;
        private float timer;

        public void IsSun(bool val)
        {
            isSun = val;
            transform.eulerAngles = new Vector3(0, 0, isSun ? 0 : 180);
        }

        /// <summary>
        /// Starts the change; false, and nothing happens, while the last change still plays.
        /// </summary>
        public bool Touch()
        {
            if (timer > 0)
            {
                return false;
            }
            isSun = !isSun;
            timer = CHANGE_TIME;
            return true;
        }

        void Update()
        {
            if (timer <= 0)
            {
                return;
            }
            timer -= Time.deltaTime;
            float from = isSun ? 180 : 0;
            float angle = timer > 0 ? Mathf.Lerp(from, from + 180, 1 - timer / CHANGE_TIME) : from + 180;
            transform.eulerAngles = new Vector3(0, 0, angle % 360);
        }
    }
}
