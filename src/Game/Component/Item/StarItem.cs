/*
 * Scatters, shows and hides the direct children of a star item; grandchildren are not visited.
 */
using UnityEngine;

namespace Game.Component
{
    /// <summary>
    /// A group of stars: each child is a star.
    /// </summary>
    public class StarItem : BaseItem
    {
        public void InitStars()
        {
            foreach (Transform star in transform)
            {
                // Each star gets a random spot within x −5..5 and y 0..3 of the item, keeping its
                // own z.
                star.localPosition = new Vector3(Random.Range(-5f, 5f), Random.Range(0f, 3f), star.localPosition.z);
            }
        }

        public void SetStarVisible(bool visible)
        {
            foreach (Transform star in transform)
            {
                star.gameObject.SetActive(visible);
            }
        }
    }
}
