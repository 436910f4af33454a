using UnityEngine;

namespace Game.Main.View
{
    /// <summary>
    /// A character of the map view bobs gently up and down.
    /// </summary>
    public class MapViewCharacter : MonoBehaviour
    {
        private float baseY;
        private float phase;

        void Start()
        {
            baseY = transform.localPosition.y;
            phase = Random.Range(0f, Mathf.PI * 2);
        }

        void Update()
        {
            phase += Time.deltaTime * 3;
            Vector3 pos = transform.localPosition;
            transform.localPosition = new Vector3(pos.x, baseY + Mathf.Sin(phase) * 4, pos.z);
        }
    }
}
