/*
 * Loads every Sprite from an AssetBundle file on a coroutine and reports the result by firing
 * LOAD_COMPLETE or LOAD_ERROR events. Load starts StartLoadResource on Client.Instance, which
 * resolves the path through ClientConfig.GetPath and keys an AssetBundleData entry in
 * AssetBundleManager.loadedResources by that resolved path. The loader fills resource from that
 * entry's sprite array, and GetSprite searches it, so lookups work only after a successful load.
 * Destroy gives back the loader's count on the entry, and SpriteLoaderData wraps a loader and
 * destroys it with its bundle on Dispose.
 */
using UnityEngine;
using BasicScript;
using Game.Manager;
using System.Collections;
using Game.Main.Event;

namespace Game.Core.Loader
{
    /// <summary>
    /// 资源加载
    /// </summary>
    public class SpriteLoader : EventObject
    {
        /// <summary>
        /// Raw path; the resolved string from ClientConfig.GetPath is the cache key, and a null
        /// path makes Load report an error.
        /// </summary>
        public string path;
        /// <summary>
        /// The same array object as the cache entry's sprites, so loaders of one bundle share it;
        /// null until a load succeeds.
        /// </summary>
        public Sprite[] resource;
        /// <summary>
        /// Set only for loaders built with isUnloadAB false; Destroy releases a count only while
        /// this is set.
        /// </summary>
        public AssetBundle assetBundle;
        public string resourceName;
        public object parameters;
        /// <summary>
        /// When true, the count taken by the load is given back as soon as the sprites are read.
        /// </summary>
        private bool isUnloadAB;
        /// <summary>
        /// When true, the entry is taken out of the shared dictionary rather than shared with other
        /// loaders.
        /// </summary>
        private bool isCommonRes;

        /// <summary>
        /// Stores settings only; nothing is read from disk until Load.
        /// </summary>
        public SpriteLoader(string path, string resourceName, bool isUnloadAB = true, bool isCommonRes = false)
        {
            this.path = path;
            this.resourceName = resourceName;
            this.isUnloadAB = isUnloadAB;
            this.isCommonRes = isCommonRes;
        }

        public void Load()
        {
            if (path != null)
            {
                Client.Instance.StartCoroutine(StartLoadResource());
            }
            else
            {
                // A null path reports failure at once, without touching the cache.
                Fire(new BaseEvent(LoadEvent.LOAD_ERROR));
            }
        }

        public Sprite GetSprite(string name)
        {
            // Linear search by Unity object name, first match wins; reading Length throws while
            // resource is null, before a load or after Destroy.
            for (int i = 0; i < resource.Length; i++)
            {
                if (resource[i].name.Equals(name))
                {
                    return resource[i];
                }
            }
            return null;
        }

        /// <summary>
        /// Each successful load holds one count on the shared cache entry, which the unload step or
        /// Destroy gives back (a failed load gives it back at once); the entry is disposed and
        /// removed when its count reaches zero.
        /// </summary>
        private IEnumerator StartLoadResource()
        {
            AssetBundleManager man = Singleton<AssetBundleManager>.Instance;
            string localPath = ClientConfig.GetPath(path);
            AssetBundleData data;
            //缓存资源
            if (isCommonRes)
            {
                if (man.loadedResources.ContainsKey(localPath))
                {
                    data = man.loadedResources[localPath];
                    man.loadedResources.Remove(localPath);
                }
                else
                {
                    data = new AssetBundleData(AssetBundle.LoadFromFileAsync(localPath), 1);
                }
                yield return data.www;
            }
            else
            {
                // The first loader of a path inserts the entry with count 1 and waits on its
                // request.
                if (!man.loadedResources.ContainsKey(localPath))
                {
                    man.loadedResources.Add(localPath, new AssetBundleData(AssetBundle.LoadFromFileAsync(localPath), 1));
                    data = man.loadedResources[localPath];
                    yield return data.www;
                }
                else
                {
                    // Later loaders add a count and poll every 0.05 s, since the first loader may
                    // still be waiting on the same request.
                    data = man.loadedResources[localPath];
                    data.quoteNum++;
                    while (!data.www.isDone)
                    {
                        yield return new WaitForSeconds(0.05f);
                    }
                }
            }
            //加载ab包
            if (data.www.assetBundle != null)
            {
                // Bundle and sprite array are fetched once per entry and reused by each later
                // loader of that entry.
                if (data.assetBundle == null)
                {
                    data.assetBundle = data.www.assetBundle;
                }

                if (data.sprites == null)
                {
                    data.sprites = data.assetBundle.LoadAllAssets<Sprite>();
                }

                resource = data.sprites;

                // Example: loader A with isUnloadAB false holds count 1; loader B of the same path
                // raises it to 2, then drops it back to 1 here, so the entry survives for A.
                if (isUnloadAB)
                {
                    // In the editor no count is given back here, so entries stay cached.
                    if (ClientConfig.PLATFORM != PlatformType.EDITOR)
                    {
                        data.quoteNum--;
                        if (data.quoteNum <= 0)
                        {
                            data.Dispose();
                            man.loadedResources.Remove(localPath);
                        }
                    }
                }
                else {
                    // Keeping the bundle tells Destroy that this loader still holds a count.
                    this.assetBundle = data.assetBundle;
                }
                Fire(new BaseEvent(LoadEvent.LOAD_COMPLETE));
            }
            else {
                Trace.Log("Sprite资源加载失败：" + localPath);
                // Short-circuit: only shared entries lose a count; the entry is removed at zero
                // without Dispose.
                if (!isCommonRes && --data.quoteNum <= 0)
                {
                    man.loadedResources.Remove(localPath);
                }
                Fire(new BaseEvent(LoadEvent.LOAD_ERROR));
            }
        }

        public void Destroy(bool isDestroyAssetBundle = false)
        {
            base.Destroy();

            // With isDestroyAssetBundle, the count is released only outside the editor and only
            // when assetBundle was kept.
            if (isDestroyAssetBundle)
            {
                if (assetBundle != null)
                {
                    if (ClientConfig.PLATFORM != PlatformType.EDITOR)
                    {
                        AssetBundleManager man = Singleton<AssetBundleManager>.Instance;
                        AssetBundleData data = null;
                        string localPath = ClientConfig.GetPath(path);
                        if (man.loadedResources.ContainsKey(localPath))
                        {
                            data = man.loadedResources[localPath];
                        }
                        if (data != null)
                        {
                            data.quoteNum--;
                            if (data.quoteNum <= 0)
                            {
                                data.Dispose();
                                man.loadedResources.Remove(localPath);
                            }
                        }
                        else if (isCommonRes)
                        {
                            // A common loader took its bundle out of the shared cache, so it
                            // unloads the bundle itself.
                            assetBundle.Unload(false);
                        }
                        // Clearing the field makes a repeated Destroy release nothing further.
                        assetBundle = null;
                    }
                }
            }
            else {
                // Without isDestroyAssetBundle, a count is released only when isUnloadAB is set
                // and assetBundle is still held.
                if (isUnloadAB){
                    if (assetBundle != null){
                        if (ClientConfig.PLATFORM != PlatformType.EDITOR)
                        {
                            AssetBundleManager man = Singleton<AssetBundleManager>.Instance;
                            AssetBundleData data = null;
                            string localPath = ClientConfig.GetPath(path);
                            if (man.loadedResources.ContainsKey(localPath))
                            {
                                data = man.loadedResources[localPath];
                            }
                            if (data != null)
                            {
                                data.quoteNum--;
                                if (data.quoteNum <= 0)
                                {
                                    data.Dispose();
                                    man.loadedResources.Remove(localPath);
                                }
                            }
                            assetBundle = null;
                        }
                    }                
                }
            }
            // Only this loader's reference is cleared; the shared sprite array in the entry is
            // left as is.
            resource = null;
        }
    }

    //资源池
    public class SpriteLoaderData
    {
        /// <summary>
        /// Starts at the constructor's value (1 by default); nothing shown here changes it.
        /// </summary>
        public int quoteNum;
        public SpriteLoader loader;

        public SpriteLoaderData(SpriteLoader loader, int quoteNum = 1)
        {
            this.quoteNum = quoteNum;
            this.loader = loader;
        }

        /// <summary>
        /// Destroys the loader along with its bundle count, then drops it so a second Dispose does
        /// nothing.
        /// </summary>
        public void Dispose()
        {
            if (loader != null)
            {
                loader.Destroy(true);
                this.loader = null;
            }
        }
    }
}
