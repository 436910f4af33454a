/*
 * Exercises ResourceLoader and SpriteLoader against AssetBundleManager. Its loadedResources cache
 * is keyed by ClientConfig.GetPath and counts users in quoteNum. The tests cover the error path,
 * two loaders sharing one entry until the last releases it, and dependencies kept while the target
 * loads. They also cover sprite lookup by name and how Destroy gives back counts. Every test
 * starts a fresh harness, so counts begin from the startup state.
 */
using System.Collections.Generic;
using BasicScript;
using Game.Core;
using Game.Core.Loader;
using Game.Main.Event;
using Game.Manager;
using Xunit;

namespace Tests
{
    public class LoaderTests
    {
        static AssetBundleManager Mgr
        {
            get { return Singleton<AssetBundleManager>.Instance; }
        }

        /// <summary>
        /// Records the names of completion and error events in firing order; it must be called
        /// before Load so no event is missed.
        /// </summary>
        static List<string> Events(EventObject loader)
        {
            var fired = new List<string>();
            loader.Bind(LoadEvent.LOAD_COMPLETE, e => fired.Add(e.EventName));
            loader.Bind(LoadEvent.LOAD_ERROR, e => fired.Add(e.EventName));
            return fired;
        }

        [Fact]
        public void MissingBundleFiresLoadErrorAndDestroysTheLoader()
        {
            using (new GameHarness())
            {
                var loader = new ResourceLoader("prefabs/ui/nosuch", "nosuch.prefab");
                List<string> fired = Events(loader);
                loader.Load();
                GameHarness.Frames(5);
                Assert.Equal(new[] { LoadEvent.LOAD_ERROR }, fired);
                // The failed loader is destroyed, and HasEvent then throws, which is how the test
                // sees the destruction.
                Assert.Throws<System.NullReferenceException>(() => loader.HasEvent(LoadEvent.LOAD_ERROR));
                Assert.Equal(0, Mgr.loadingResNum);
            }
        }

        [Fact]
        public void LoadersOfOneBundleShareOneCountedEntryReleasedByTheLast()
        {
            using (new GameHarness())
            {
                string key = ClientConfig.GetPath("prefabs/ui/mapview");
                var a = new ResourceLoader("prefabs/ui/mapview", "mapview.prefab");
                var b = new ResourceLoader("prefabs/ui/mapview", "mapview.prefab");
                List<string> firedA = Events(a), firedB = Events(b);
                a.Load();
                b.Load();
                GameHarness.Frames(1);
                // After one frame both loaders hold the same entry, so its count is 2.
                AssetBundleData entry = Mgr.loadedResources[key];
                Assert.Equal(2, entry.quoteNum);
                GameHarness.Frames(5);
                Assert.Equal(new[] { LoadEvent.LOAD_COMPLETE }, firedA);
                Assert.Equal(new[] { LoadEvent.LOAD_COMPLETE }, firedB);
                Assert.Equal("MapView", a.resource.name);
                Assert.Equal("MapView", b.resource.name);
                // Once both have their resource, each release brings the count to zero and the
                // entry is removed with its bundle cleared.
                Assert.False(Mgr.loadedResources.ContainsKey(key));
                Assert.Null(entry.assetBundle);
            }
        }

        [Fact]
        public void DependenciesAreHeldUntilTheTargetLoadsAndOnWinTwentySecondsMore()
        {
            foreach (PlatformType platform in new[] { PlatformType.PC, PlatformType.WIN })
            {
                using (new GameHarness())
                {
                    ClientConfig.PLATFORM = platform;
                    string dep = ClientConfig.GetPath("assets/sprite/items");
                    var loader = new ResourceLoader("prefabs/model/desk", "desk.prefab");
                    List<string> fired = Events(loader);
                    loader.Load();
                    // Runs frame by frame until an event fires or frame 300, checking each frame
                    // that the dependency stays cached.
                    for (GameHarness.Frames(1); fired.Count == 0 && UnityEngine.Time.frameCount < 300; GameHarness.Frames(1))
                    {
                        Assert.True(Mgr.loadedResources.ContainsKey(dep));
                    }
                    Assert.Equal("desk", loader.resource.name);
                    GameHarness.Frames(1);
                    // One frame after loading, PC has dropped the dependency but WIN still holds
                    // it.
                    Assert.Equal(platform == PlatformType.WIN, Mgr.loadedResources.ContainsKey(dep));
                    Assert.Equal(0, Mgr.loadingResNum);
                    // 20 * 60 frames are the twenty seconds of the test's name at sixty frames
                    // each.
                    GameHarness.Frames(20 * 60);
                    Assert.False(Mgr.loadedResources.ContainsKey(dep));
                }
            }
        }

        [Fact]
        public void SpriteLoaderFindsSpritesByNameAndDestroyGivesBackItsCount()
        {
            using (new GameHarness())
            {
                // The common bundle is loaded at startup and stored under its plain path in
                // commonResources, apart from the GetPath-keyed cache.
                Assert.NotNull(Mgr.commonResources["assets/sprite/common"].GetSprite("sky"));
                string key = ClientConfig.GetPath("assets/sprite/common");
                var a = new SpriteLoader("assets/sprite/common", "common", false);
                var b = new SpriteLoader("assets/sprite/common", "common", false);
                List<string> fired = Events(a);
                a.Load();
                b.Load();
                GameHarness.Frames(10);
                Assert.Equal(new[] { LoadEvent.LOAD_COMPLETE }, fired);
                Assert.Equal(new[] { "btn_round", "mask", "sky" }, System.Array.ConvertAll(a.resource, s => s.name));
                Assert.Equal("mask", a.GetSprite("mask").name);
                Assert.Null(a.GetSprite("nosuch"));
                Assert.Equal(2, Mgr.loadedResources[key].quoteNum);
                a.Destroy(true);
                // Destroy(true) removes one count, and the last one removes the entry.
                Assert.Equal(1, Mgr.loadedResources[key].quoteNum);
                b.Destroy(true);
                Assert.False(Mgr.loadedResources.ContainsKey(key));
                // the common loader holds its bundle outside the cache and unloads it itself
                UnityEngine.AssetBundle common = Mgr.commonResources["assets/sprite/common"].assetBundle;
                Mgr.ClearAssets(true);
                // Compared with == so UnityEngine.Object equality, not a plain reference check,
                // decides whether the unloaded bundle counts as null.
                Assert.True(common == null);
            }
        }
    }
}
