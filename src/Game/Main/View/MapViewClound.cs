using UnityEngine;

namespace Game.Main.View
{
    /// <summary>
    /// A cloud drifts right and comes back in from the left once it has drifted RANGE away.
    /// </summary>
    public class MapViewClound : MonoBehaviour
    {
        private const float RANGE = 200f;
        private float startX;
        private float speed;

        void Start()
        {
            startX = transform.localPosition.x;
            speed = Random.Range(5f, 15f);
        }

        void Update()
        {
            Vector3 pos = transform.localPosition;
            float x = pos.x + speed * Time.deltaTime;
            if (x > startX + RANGE)
            {
                x -= RANGE * 2;
            }
            transform.localPosition = new Vector3(x, pos.y, pos.z);
        }
    }
}
