/*
 * Loads one named asset from an asset bundle along with the bundles it depends on, and reports the
 * result as LOAD_COMPLETE or LOAD_ERROR. Load either fires at once or queues the loader with
 * Client; Client's Update later calls BeginLoad, and the coroutine then runs on Client. Bundles
 * are shared through AssetBundleManager.loadedResources, keyed by full path and counted by
 * quoteNum. Each loader adds one count per bundle it uses and gives it back when done, and on the
 * normal path an entry that drops to zero is unloaded and removed.
 */
using System.Collections;
using UnityEngine;
using System.Collections.Generic;
using Game.Manager;
using Game.Main.Event;
using BasicScript;
namespace Game.Core.Loader{

	public class ResourceLoader : EventObject
	{
        public string path;
        public string resourceName;
        public Object resource;
        /// <summary>
        /// 携带参数
        /// </summary>
        public object parameters;
        /// <summary>
        /// 永久保留(除了清理内存)
        /// </summary>
        bool dontDestroySprite;

        public ResourceLoader( string path, string resourceName, bool dontDestroySprite = false)
        {
            // Path and name are lower-cased, so table keys and the manifest lookup both use the
            // lowercase form.
            this.path = path.ToLower();
            this.resourceName = resourceName.ToLower();
            this.dontDestroySprite = dontDestroySprite;
        }


        public void Load()
        {
            if (path != null)
            {
                // An asset already held by this loader is reported synchronously, so listeners
                // must be bound before Load is called.
                if (resource == null)
                {
                    Client.Instance.AddResourceLoaderLoader(this);
                }
                else
                {
                    Fire(new BaseEvent(LoadEvent.LOAD_COMPLETE));
                }
            }
            else
            {
                Fire(new BaseEvent(LoadEvent.LOAD_ERROR));
            }
        }

        public void BeginLoad()
        {
            Client.Instance.StartCoroutine(StartLoadResource());
        }

        IEnumerator StartLoadResource()
        {
            #region 依赖资源
            AssetBundleManager mgr = Singleton<AssetBundleManager>.Instance;
            // Counted in the coroutine's first step, which runs synchronously inside
            // StartCoroutine, so Client's budget sees the load at once. It is given back at the
            // very end, or before the 20-second wait on WIN.
            mgr.loadingResNum++;
            AssetBundleManifest manifest = mgr.manifest;

            string[] paths = manifest.GetAllDependencies(path);
            AssetBundleRequestData[] dependences = new AssetBundleRequestData[paths.Length];
            string tem;
            for (int i = 0; i < paths.Length; i++)
            {
                tem = paths[i];
                // Bundles listed in commonResources are skipped entirely: no count is taken and
                // none is given back.
                if (!mgr.commonResources.ContainsKey(tem))
                {
                    tem = ClientConfig.GetPath(tem);
                    AssetBundleData depData;
                    if (!mgr.loadedResources.ContainsKey(tem))
                    {
                        // The first requester creates the entry with count 1 and waits on the
                        // async load; later requesters add one and poll each frame until that same
                        // load is done. Example: loaders A and B need one bundle; A sets the count
                        // to 1 and B raises it to 2, and the bundle is unloaded only after both
                        // have given theirs back.
                        mgr.loadedResources.Add(tem, new AssetBundleData(AssetBundle.LoadFromFileAsync(tem), 1));
                        depData = mgr.loadedResources[tem];
                        yield return depData.www;
                    }
                    else
                    {
                        depData = mgr.loadedResources[tem];
                        depData.quoteNum++;
                        while (depData.www != null && !depData.www.isDone)
                            yield return new WaitForEndOfFrame();
                    }

                    // A dependency that fails gives back its count at once and leaves
                    // dependences[i] null, so the release step skips it.
                    if (depData.www != null && depData.www.assetBundle != null)
                    {
                        depData.assetBundle = depData.www.assetBundle;
                        //按需永久保留sprite资源
                        if (dontDestroySprite && tem.Contains("assets/sprite/"))
                        {
                            dependences[i] = new AssetBundleRequestData(depData.www, tem, true);
                        }
                        else
                        {
                            dependences[i] = new AssetBundleRequestData(depData.www, tem, false);
                        }
                    }
                    else
                    {
                        Trace.LogWarning("依赖资源加载失败：" + tem);
                        if (--depData.quoteNum <= 0)
                        {
                            mgr.loadedResources.Remove(tem);
                        }
                    }
                }
            }

            #endregion

            #region 加载资源
            tem = ClientConfig.GetPath(path);

            AssetBundleData target;
            if (!mgr.loadedResources.ContainsKey(tem))
            {
                mgr.loadedResources.Add(tem, new AssetBundleData(AssetBundle.LoadFromFileAsync(tem), 1));
                target = mgr.loadedResources[tem];
                yield return target.www;
            }
            else
            {
                target = mgr.loadedResources[tem];
                target.quoteNum++;
                while (!target.www.isDone)
                    yield return new WaitForEndOfFrame();
            }
            bool isError = false;

            if (target == null || target.www == null)
            {
                isError = true;
                Trace.LogWarning("资源加载失败：" + path);
                Fire(new BaseEvent(LoadEvent.LOAD_ERROR));
            }
            else if (target.www.assetBundle != null)
            {
                if (target.assetBundle == null)
                    target.assetBundle = target.www.assetBundle;

                if (target.resource == null)
                {
                    AssetBundleRequest request = target.assetBundle.LoadAssetAsync(resourceName);
                    yield return request;
                    target.resource = request.asset;
                }
                resource = target.resource;
                // Completion fires before this loader gives back its count on the bundle, so
                // handlers read resource while the bundle is still counted.
                Fire(new BaseEvent(LoadEvent.LOAD_COMPLETE));

                target.quoteNum--;
                if (target.quoteNum <= 0)
                {
                    target.Dispose();
                    mgr.loadedResources.Remove(tem);
                }
            }
            else
            {
                isError = true;
                Trace.Log("资源加载失败：" + tem);
                // A failed bundle whose count reaches zero is removed from the table without
                // calling Dispose.
                if (--target.quoteNum <= 0)
                {
                    mgr.loadedResources.Remove(tem);
                }
                Fire(new BaseEvent(LoadEvent.LOAD_ERROR));
            }

            // Dependencies stay counted for one more frame elsewhere and for 20 seconds on WIN; on
            // WIN the load slot is freed first, so the wait does not hold up the queue.
            if (ClientConfig.PLATFORM != PlatformType.WIN)
            {
                yield return new WaitForEndOfFrame();
            }
            else
            {
                mgr.loadingResNum--;
                yield return new WaitForSeconds(20);
            }
            #endregion

            #region 释放依赖资源
            for (int i = 0; i < dependences.Length; i++)
            {
                if (dependences[i] != null && mgr.loadedResources.ContainsKey(dependences[i].url))
                {
                    target = mgr.loadedResources[dependences[i].url];
                    target.quoteNum--;
                    //非永久加载的sprite
                    if (!dependences[i].dontDestroy && target.quoteNum <= 0)
                    {
                        target.Dispose();
                        mgr.loadedResources.Remove(dependences[i].url);
                    }
                }
            }
            dependences = null;
            // A failed loader is destroyed only after its dependency counts are returned; Destroy
            // drops all of its handlers, so the loader cannot be used again.
            if (isError)
            {
                Destroy();
            }
            #endregion
            if (ClientConfig.PLATFORM != PlatformType.WIN)
            {
                mgr.loadingResNum--;
            }
        }

		public override void Destroy(){
			base.Destroy();
			resource=null;
		}
	}
}
