/*
 * Loads the asset bundle manifest and then the common sprite bundles, and frees bundle entries on
 * request. Init starts LoadManifest as a coroutine on Client; it keeps the manifest object,
 * unloads its bundle and hands COMMON_RESOURCES to LoadCommonResources. That method starts one
 * SpriteLoader per bundle not yet held and fires LOAD_COMPLETE once the last of them has finished,
 * whether it loaded or failed. ClearAssets disposes entries of loadedResources whose quoteNum is
 * zero or less, and also the common sprite loaders when asked.
 */
using System.Collections;
using System.Collections.Generic;
using BasicScript;
using Game.Core;
using Game.Core.Loader;
using Game.Main.Event;
using UnityEngine;

namespace Game.Manager
{
    /// <summary>
    /// Holds the manifest, the shared counted bundle entries and the common sprite bundles that
    /// every loader may depend on without counting them.
    /// </summary>
    public class AssetBundleManager : Singleton<AssetBundleManager>
    {
        private const string MANIFEST = "manifest";
        /// <summary>
        /// Loaded right after the manifest; the character bundle is added only when
        /// LoadCharacterResources is called.
        /// </summary>
        private static readonly string[] COMMON_RESOURCES = { "assets/sprite/common" };
        private const string CHARACTER_RESOURCES = "assets/sprite/character";

        public AssetBundleManifest manifest;
        public int loadingResNum;
        public Dictionary<string, AssetBundleData> loadedResources = new Dictionary<string, AssetBundleData>();
        public Dictionary<string, SpriteLoader> commonResources = new Dictionary<string, SpriteLoader>();

        /// <summary>
        /// Loads the manifest, then the common resources, then fires LOAD_COMPLETE.
        /// </summary>
        public override void Init()
        {
            Client.Instance.StartCoroutine(LoadManifest());
        }

        private IEnumerator LoadManifest()
        {
            AssetBundleCreateRequest www = AssetBundle.LoadFromFileAsync(ClientConfig.GetPath(MANIFEST));
            yield return www;
            // On a missing manifest only LOAD_ERROR is fired: the common resources are not loaded
            // and no LOAD_COMPLETE follows.
            if (www.assetBundle == null)
            {
                Debug.LogError("AssetBundleManifest is missing: " + ClientConfig.GetPath(MANIFEST));
                Fire(new BaseEvent(LoadEvent.LOAD_ERROR));
                yield break;
            }
            AssetBundleRequest request = www.assetBundle.LoadAssetAsync("assetbundlemanifest");
            yield return request;
            manifest = request.asset as AssetBundleManifest;
            // Unload(false) frees the bundle but keeps the manifest asset loaded from it;
            // Unload(true) would destroy that asset as well.
            www.assetBundle.Unload(false);
            LoadCommonResources(COMMON_RESOURCES);
        }

        /// <summary>
        /// The characters' sprites join the common resources the first time a scene needs them.
        /// </summary>
        public void LoadCharacterResources()
        {
            LoadCommonResources(new[] { CHARACTER_RESOURCES });
        }

        private void LoadCommonResources(string[] bundles)
        {
            // Shared by every completion handler below; each removes its own bundle, so the list
            // counts down to the last outstanding load.
            List<string> pending = new List<string>();
            foreach (string bundle in bundles)
            {
                if (!commonResources.ContainsKey(bundle))
                {
                    pending.Add(bundle);
                }
            }
            // When every bundle is already held, completion is fired at once, so a repeated
            // LoadCharacterResources still gets its LOAD_COMPLETE.
            if (pending.Count == 0)
            {
                Fire(new BaseEvent(LoadEvent.LOAD_COMPLETE));
                return;
            }
            foreach (string bundle in pending)
            {
                SpriteLoader loader = new SpriteLoader(bundle, bundle, false, true);
                EventObjectHandler onDone = (evt) =>
                {
                    // A failed load adds no entry, so a later call tries that bundle again;
                    // completion still fires. Example: two bundles, one fails: after both handlers
                    // pending is empty, LOAD_COMPLETE fires and commonResources holds one loader.
                    if (loader.resource != null)
                    {
                        commonResources[bundle] = loader;
                    }
                    pending.Remove(bundle);
                    if (pending.Count == 0)
                    {
                        Fire(new BaseEvent(LoadEvent.LOAD_COMPLETE));
                    }
                };
                // The same handler serves both outcomes, so an error counts toward completion just
                // as a success does.
                loader.Bind(LoadEvent.LOAD_COMPLETE, onDone);
                loader.Bind(LoadEvent.LOAD_ERROR, onDone);
                loader.Load();
            }
        }

        /// <summary>
        /// Frees the bundle entries no loader counts any more (those kept after their count
        /// reached zero); with clearCommon the common resources go too.
        /// </summary>
        public void ClearAssets(bool clearCommon)
        {
            List<string> unused = new List<string>();
            foreach (KeyValuePair<string, AssetBundleData> kv in loadedResources)
            {
                if (kv.Value.quoteNum <= 0)
                {
                    unused.Add(kv.Key);
                }
            }
            // Entries are removed in a second pass because a Dictionary cannot be changed while it
            // is being enumerated.
            foreach (string path in unused)
            {
                loadedResources[path].Dispose();
                loadedResources.Remove(path);
            }
            if (clearCommon)
            {
                foreach (SpriteLoader loader in commonResources.Values)
                {
                    loader.Destroy(true);
                }
                // Without clearCommon the common loaders stay held, so later LoadCommonResources
                // calls skip them.
                commonResources.Clear();
            }
            System.GC.Collect();
        }
    }
}
