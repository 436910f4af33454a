/*
 * Drives the Client component through GameHarness to check four things: how many queued resource
 * loaders each frame starts on each platform, the iOS resolution cap, which language the text
 * constants follow, and the FPS label. It also checks whether Trace prints. Tests set static state
 * such as ClientConfig.PLATFORM or Application.systemLanguage. GameHarness resets the platform and
 * the log flag, and the language test restores the system language itself.
 */
using System.Collections.Generic;
using System.Reflection;
using BasicScript;
using Game.Const;
using Game.Core;
using Game.Core.Loader;
using Game.Manager;
using UnityEngine;
using Xunit;

namespace Tests
{
    public class ClientTests
    {
        /// <summary>
        /// Reads the private loaders list of Client.Instance by reflection, so it counts loaders
        /// still waiting to start; it breaks if that field is renamed or retyped.
        /// </summary>
        static int Queued()
        {
            var field = typeof(Client).GetField("loaders", BindingFlags.NonPublic | BindingFlags.Instance);
            return ((List<ResourceLoader>)field.GetValue(Client.Instance)).Count;
        }

        /// <summary>
        /// The data imply a cap of 12 on PC (4 in flight plus 8 started) and 10 in the editor (4
        /// plus 6). With 13 already in flight on PC nothing starts, so the number started never
        /// goes below zero.
        /// </summary>
        [Theory]
        [InlineData(PlatformType.PC, 4, 8)]
        [InlineData(PlatformType.EDITOR, 4, 6)]
        [InlineData(PlatformType.PC, 13, 0)]
        public void UpdateStartsQueuedLoadersUpToTheCapMinusThoseInFlight(PlatformType platform, int inFlight, int started)
        {
            using (new GameHarness())
            {
                AssetBundleManager mgr = Singleton<AssetBundleManager>.Instance;
                Assert.Equal(0, Queued());
                // Set after start, so only the Update of the next frame sees this platform and
                // in-flight count.
                ClientConfig.PLATFORM = platform;
                mgr.loadingResNum = inFlight;
                // Fifteen loaders exceed both caps, so some must stay queued.
                for (int i = 0; i < 15; i++)
                {
                    new ResourceLoader("prefabs/ui/mapview", "mapview.prefab").Load();
                }
                GameHarness.Frames(1);
                Assert.Equal(15 - started, Queued());
                Assert.Equal(inFlight + started, mgr.loadingResNum);
            }
        }

        [Fact]
        public void IosCapsTheResolutionKeepingTheAspectAndOtherPlatformsKeepIt()
        {
            // Each tuple is platform, device size, expected size. The iOS rows keep at least 1280
            // wide or 720 high. 2732x2048 scales by 1280/2732 to 1280x959. 2560x1080 scales by
            // 720/1080 to 1706.67, expected as 1707. 1024x768 would need enlarging and is kept.
            var cases = new[]
            {
                (PlatformType.IOS, 2732, 2048, 1280, 959),
                (PlatformType.IOS, 2560, 1080, 1707, 720),
                (PlatformType.IOS, 1024, 768, 1024, 768),
                (PlatformType.PC, 2732, 2048, 2732, 2048),
            };
            foreach (var (platform, w, h, ew, eh) in cases)
            {
                // Not started yet, so the platform and device size are in place before Start runs
                // the client's startup.
                using (GameHarness game = new GameHarness(start: false))
                {
                    ClientConfig.PLATFORM = platform;
                    Screen.SetDevice(w, h);
                    game.Start();
                    Assert.Equal((ew, eh), (Screen.width, Screen.height));
                }
            }
        }

        [Fact]
        public void LanguageTextsFollowTheSystemLanguageWithEnglishOtherwise()
        {
            SystemLanguage before = Application.systemLanguage;
            try
            {
                Application.systemLanguage = SystemLanguage.German;
                using (new GameHarness())
                {
                    Assert.Equal("Kaufen", TextConst.TEXT_2);
                }
                Application.systemLanguage = SystemLanguage.Chinese;
                // Called after each language change so the constants are read again; the German
                // case relies on startup instead.
                TextConst.InitLanguage();
                Assert.Equal("购买", TextConst.TEXT_2);
                Assert.Equal("教室，政教处，综合教室，操场，礼堂", TextConst.TEXT_6);
                // Polish, and Swedish below, get the English texts.
                Application.systemLanguage = SystemLanguage.Polish;
                TextConst.InitLanguage();
                Assert.Equal("Restore purchases", TextConst.TEXT_1);
                Assert.Equal("Buy", TextConst.TEXT_2);
                // the five place names split on the same separator in every language
                Assert.Equal(new[] { "Classroom", "Student Affairs Office", "Integrated classroom", "Playground", "Auditorium" }, TextConst.TEXT_6.Split('，'));
                Application.systemLanguage = SystemLanguage.Swedish;
                TextConst.InitLanguage();
                string[] swedish = TextConst.TEXT_6.Split('，');
                Assert.Equal((5, "Student Affairs Office"), (swedish.Length, swedish[1]));
            }
            finally
            {
                Application.systemLanguage = before;
            }
        }

        [Fact]
        public void FpsLabelShowsTheAverageOnlyOnceAnIntervalHasPassed()
        {
            using (new GameHarness())
            {
                Assert.Contains($"button=\"FPS：{0f:F2}\"", EngineHost.Tree("Client"));
                // Sixty frames are enough for an average to appear, and it comes out at 60.00.
                GameHarness.Frames(60);
                Assert.Contains($"button=\"FPS：{60f:F2}\"", EngineHost.Tree("Client"));
            }
        }

        [Fact]
        public void TracePrintsOnlyWhileShowLogIsSet()
        {
            using (GameHarness game = new GameHarness(start: false))
            {
                ClientConfig.showLog = false;
                Trace.Log("hidden"); Trace.LogWarning("hidden"); Trace.LogError("hidden");
                Trace.DRADATIA("hidden"); Trace.OBVOLIX("hidden");
                Assert.Equal("", game.Output);
                ClientConfig.showLog = true;
                Trace.Log("a"); Trace.LogWarning("b"); Trace.LogError("c");
                Trace.DRADATIA("d"); Trace.OBVOLIX("e");
                // Carriage returns are removed so the comparison holds whatever newline Console
                // writes. Warnings and errors gain a prefix, while the other three print the
                // message as is.
                Assert.Equal("a\nWarning: b\nError: c\nd\ne\n", game.Output.Replace("\r", ""));
            }
        }
    }
}
