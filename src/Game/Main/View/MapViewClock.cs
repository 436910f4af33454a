using UnityEngine;

namespace Game.Main.View
{
    /// <summary>
    /// A clock's hand turns clockwise, once a minute.
    /// </summary>
    public class MapViewClock : MonoBehaviour
    {
        void Update()
        {
            transform.eulerAngles = new Vector3(0, 0, transform.eulerAngles.z - Time.deltaTime * 6);
        }
    }
}
