// Stand-in for the Unity engine (the host; not rebuilt), written for this project:
// 2D physics reduced to point queries against box colliders.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Collider2D : Behaviour { }

    public class BoxCollider2D : Collider2D
    {
        public Vector2 size { get; set; } = Vector2.one;
        public Vector2 offset { get; set; }

        internal bool Contains(Vector2 p)
        {
            Vector3 scale = transform.lossyScale, pos = transform.position;
            float cx = pos.x + offset.x * scale.x, cy = pos.y + offset.y * scale.y;
            float hw = size.x * System.Math.Abs(scale.x) / 2, hh = size.y * System.Math.Abs(scale.y) / 2;
            return System.Math.Abs(p.x - cx) <= hw && System.Math.Abs(p.y - cy) <= hh;
        }
    }

    public enum RigidbodyType2D { Dynamic, Kinematic, Static }

    public class Rigidbody2D : Component
    {
        public RigidbodyType2D bodyType { get; set; }
    }

    public struct RaycastHit2D
    {
        public Collider2D collider { get; internal set; }
        public Vector2 point { get; internal set; }
        public Transform transform => collider != null ? collider.transform : null;
    }

    public class Physics2D
    {
        public const int DefaultRaycastLayers = ~4;

        /// <summary>Point query at origin (the direction and distance are not used): the nearest hit by z.</summary>
        public static RaycastHit2D Raycast(Vector2 origin, Vector2 direction, float distance = float.PositiveInfinity, int layerMask = DefaultRaycastLayers)
        {
            var hits = RaycastAll(origin, direction, distance, layerMask);
            return hits.Length > 0 ? hits[0] : default;
        }

        /// <summary>Point query at origin: every enabled BoxCollider2D on an active scene object in the mask, by world z ascending.</summary>
        public static RaycastHit2D[] RaycastAll(Vector2 origin, Vector2 direction, float distance = float.PositiveInfinity, int layerMask = DefaultRaycastLayers)
        {
            var found = new List<BoxCollider2D>();
            foreach (var root in EngineHost.roots)
                foreach (var box in root.GetComponentsInChildren<BoxCollider2D>())
                    if (box.enabled && (layerMask & (1 << box.gameObject.layer)) != 0 && box.Contains(origin)) found.Add(box);
            return found.OrderBy(b => b.transform.position.z)
                .Select(b => new RaycastHit2D { collider = b, point = origin }).ToArray();
        }
    }
}
