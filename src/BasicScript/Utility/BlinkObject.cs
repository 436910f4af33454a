/*
 * Makes an object blink: Start records its open height and a random 2–5 s countdown, and Update
 * runs the countdown down each frame, restarting it when it reaches zero.
 */
using UnityEngine;

namespace BasicScript.Utility
{
    /// <summary>
    /// Closes the eye for a moment every few seconds, by flattening it.
    /// </summary>
    public class BlinkObject : MonoBehaviour
    {
        private const float CLOSED_TIME = 0.15f;
        private float scaleY;
        private float timer;

        void Start()
        {
            scaleY = transform.localScale.y;
            timer = Random.Range(2f, 5f);
        }

        void Update()
        {
            timer -= Time.deltaTime;
            if (timer <= 0)
            {
                timer = Random.Range(2f, 5f);
            }
            Vector3 scale = transform.localScale;
            // The object is flattened to a tenth of that height while less than 0.15 s remain.
            transform.localScale = new Vector3(scale.x, timer < CLOSED_TIME ? scaleY * 0.1f : scaleY, scale.z);
        }
    }
}
