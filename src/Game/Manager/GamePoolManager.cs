/*
 * Keeps a stack of inactive copies per bundle path so effects can be reused instead of
 * instantiated each time. InitPrefabPool registers a prefab and preloads copies through Despawn;
 * Spawn pops a free copy, or makes a new one, and activates it at a position; Despawn hides a copy
 * under the shared PoolRoot or destroys it when the pool is full or unknown. ClearPerfabPool
 * destroys PoolRoot with every free copy and forgets all pools.
 */
using System.Collections.Generic;
using Game.Core;
using UnityEngine;

namespace Game.Manager
{
    /// <summary>
    /// Pools of inactive copies of preloaded prefabs (the effects), keyed by bundle path.
    /// </summary>
    public class GamePoolManager : Singleton<GamePoolManager>
    {
        private class PrefabPool
        {
            public Transform prefab;
            public int limitAmount;
            public Stack<Transform> free = new Stack<Transform>();
        }

        private Transform poolRoot;
        private Dictionary<string, PrefabPool> pools = new Dictionary<string, PrefabPool>();

        /// <summary>
        /// Makes preloadAmount copies now, all in this frame (preloadPerFrame would spread a larger
        /// preload over frames); at most limitAmount are kept when given back.
        /// </summary>
        public void InitPrefabPool(string path, Transform prefab, int preloadAmount, int limitAmount, int preloadPerFrame)
        {
            // A second call for a path keeps the first pool, even if it is given another prefab.
            if (pools.ContainsKey(path))
            {
                return;
            }
            if (poolRoot == null)
            {
                poolRoot = new GameObject("PoolRoot").transform;
            }
            PrefabPool pool = new PrefabPool { prefab = prefab, limitAmount = limitAmount };
            pools.Add(path, pool);
            for (int i = 0; i < preloadAmount; i++)
            {
                // Preloading goes through Despawn, so copies above limitAmount are destroyed at
                // once: preload 5 with limit 3 keeps 3 and destroys 2.
                Despawn(path, Object.Instantiate(prefab.gameObject).transform);
            }
        }

        public Transform Spawn(string path, Vector3 position)
        {
            PrefabPool pool;
            if (!pools.TryGetValue(path, out pool))
            {
                return null;
            }
            // An empty stack makes a new instance, so the number of live copies has no cap;
            // limitAmount only bounds the free stack.
            Transform trans = pool.free.Count > 0 ? pool.free.Pop() : Object.Instantiate(pool.prefab.gameObject).transform;
            // Detaches from PoolRoot so the copy is not destroyed with it by ClearPerfabPool.
            trans.SetParent(null);
            trans.position = position;
            trans.gameObject.SetActive(true);
            return trans;
        }

        public void Despawn(string path, Transform trans)
        {
            PrefabPool pool;
            // Copies of unknown paths, including every path after ClearPerfabPool, and copies
            // beyond the limit are destroyed, not kept.
            if (!pools.TryGetValue(path, out pool) || pool.free.Count >= pool.limitAmount)
            {
                Object.Destroy(trans.gameObject);
                return;
            }
            trans.gameObject.SetActive(false);
            trans.SetParent(poolRoot);
            pool.free.Push(trans);
        }

        public void ClearPerfabPool()
        {
            if (poolRoot != null)
            {
                // Destroying the root destroys every free copy with it; spawned copies were
                // detached and survive.
                Object.Destroy(poolRoot.gameObject);
                poolRoot = null;
            }
            pools.Clear();
        }
    }
}
