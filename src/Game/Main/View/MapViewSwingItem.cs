using UnityEngine;

namespace Game.Main.View
{
    /// <summary>
    /// A swing: a tap sets it swinging, and the swing dies away until it hangs still.
    /// </summary>
    public class MapViewSwingItem : MonoBehaviour
    {
        private const float MAX_ANGLE = 30f;
        private float amplitude;
        private float phase;

        public void Touch()
        {
            amplitude = MAX_ANGLE;
            phase = 0;
        }

        void Update()
        {
            if (amplitude <= 0)
            {
                return;
            }
            phase += Time.deltaTime * 4;
            amplitude -= Time.deltaTime * 10;
            transform.eulerAngles = new Vector3(0, 0, amplitude > 0 ? Mathf.Sin(phase) * amplitude : 0);
        }
    }
}
