/*
 * Touch restarts a countdown that Update turns, frame by frame, into a scale pulse.
 */
using UnityEngine;

namespace Game.Main.View
{
    /// <summary>
    /// A tapped item jumps: it grows and shrinks back once.
    /// </summary>
    public class MapViewTouchItemA : MonoBehaviour
    {
        private const float JUMP_TIME = 0.4f;
        private float timer;

        public void Touch()
        {
            timer = JUMP_TIME;
        }

        void Update()
        {
            if (timer <= 0)
            {
                return;
            }
            timer = Mathf.Max(0, timer - Time.deltaTime);
            // Scale is 1 at both ends and peaks at 1.2 halfway: timer 0.2 of 0.4 gives 1 + 0.2 ×
            // sin(π/2).
            float scale = 1 + 0.2f * Mathf.Sin(Mathf.PI * (1 - timer / JUMP_TIME));
            transform.localScale = new Vector3(scale, scale, 1);
        }
    }
}
