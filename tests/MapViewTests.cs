/*
 * Drives the main map view through the shared harness H: it sends pointer events to objects under
 * H.MAIN or the view path, steps frames, and then checks transforms, active flags, SaveManager
 * values, files and captured output. Each test opens its own H in a using block, so saved state
 * carries over only when game.Restart is called inside that block. Small helpers resolve names,
 * read a signed z angle, click, and poll a condition across frames. BackToMapView returns to the
 * view through the client's private scene controller, which it reads by reflection.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using Game.Core;
using Game.Main.Controller;
using Game.Manager;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;
using H = Tests.GameHarness;

namespace Tests
{
    public class MapViewTests
    {
        /// <summary>
        /// A path from the root, not from H.MAIN, so it goes straight to H.Find and H.Send. The
        /// first test shows the view object is replaced when it is shown again, so look it up
        /// afresh rather than keeping it.
        /// </summary>
        const string VIEW = "UIRoot/MapView";

        /// <summary>
        /// Names are relative to H.MAIN, so pass "BtnSceneA", not a full path.
        /// </summary>
        static Transform T(string name) => H.Find(H.MAIN + name).transform;

        /// <summary>
        /// Maps Unity's 0..360 euler z into -180 up to but not including 180, so a tilt either way
        /// reads small: 350 gives 890 % 360 - 180 = -10 and 10 gives 550 % 360 - 180 = 10. Exactly
        /// 180 reads as -180, which is why callers compare Math.Abs against 180.
        /// </summary>
        static float Z(Transform t) => (t.localEulerAngles.z + 540f) % 360f - 180f;

        static void Click(string name) => H.Send(H.MAIN + name, EventTriggerType.PointerClick);

        /// <summary>Runs n frames and gives whether probe held on any of them.</summary>
        static bool Sometime(int n, Func<bool> probe)
        {
            // OR-ing keeps the loop running for all n frames even after the probe first holds. The
            // caller's later frame counts therefore start from a known point.
            bool seen = false;
            for (int i = 0; i < n; i++)
            {
                H.Frames(1);
                seen |= probe();
            }
            return seen;
        }

        /// <summary>
        /// Reads Client's private sceneClr by reflection, the same lookup as SaveTests.Clr, and
        /// asks for MAIN_VIEW. This reaches the map view without using any button in the scene.
        /// </summary>
        static void BackToMapView()
        {
            var clr = (SceneController)typeof(Client).GetField("sceneClr", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Client.Instance);
            clr.ChangeScene(SceneType.MAIN_VIEW);
            ViewShown();
        }

        /// <summary>
        /// Polls at most 30 frames and stops as soon as the view exists, then fails if it never
        /// appeared. A view that is already there costs no frames.
        /// </summary>
        static void ViewShown()
        {
            for (int i = 0; i < 30 && H.Find(VIEW) == null; i++)
            {
                H.Frames(1);
            }
            Assert.NotNull(H.Find(VIEW));
        }

        [Fact]
        public void SceneButtonsOpenTheirMapsCSavesTheFreeSceneAndBackShowsTheMapViewAgain()
        {
            using (new H())
            {
                // The flag must start off so that the assertion after the loop shows that entering
                // the scenes turned it on.
                Assert.False(SaveManager.Instance.IsEnterFreeScene);
                // The buttons map to map ids out of order: C is 1, A is 2, B is 5, D is 3 and E is
                // 4. Entering removes the map view, and BackToMapView brings it back.
                foreach (var (button, map) in new[] { ("BtnSceneC", 1), ("BtnSceneA", 2), ("BtnSceneB", 5), ("BtnSceneD", 3), ("BtnSceneE", 4) })
                {
                    H.Enter(button);
                    Assert.Equal(map, H.Scene.GetMapId());
                    Assert.Null(H.Find(VIEW));
                    BackToMapView();
                }
                Assert.True(SaveManager.Instance.IsEnterFreeScene);

                // Back replaces the view. After one frame the old object compares equal to null by
                // Unity's destroyed-object equality, and the view found after ViewShown is a
                // different object.
                GameObject before = H.Find(VIEW);
                H.Send(VIEW + "/BtnBack", EventTriggerType.PointerClick);
                H.Frames(1);
                Assert.True(before == null, "the old map view is closed");
                ViewShown();
                Assert.NotSame(before, H.Find(VIEW));
            }
        }

        [Fact]
        public void PressZoomsAndPlaysTheButtonSoundReleaseOrExitZoomsBack()
        {
            using (new H())
            {
                // PointerDown goes to the Image child but the scale is read on the parent button;
                // (1.01, 0.95) is the squashed pressed shape.
                H.Send(H.MAIN + "BtnSceneA/Image", EventTriggerType.PointerDown);
                Assert.Equal(new Vector3(1.01f, 0.95f, 1), T("BtnSceneA").localScale);
                // Three frames let the sound start. The second AudioSource under AudioManager must
                // be playing, and the tree dump is the failure message.
                H.Frames(3);
                AudioSource[] sources = H.Find("AudioManager").GetComponentsInChildren<AudioSource>();
                Assert.True(sources[1].isPlaying, EngineHost.Tree("AudioManager"));
                // clips is private and read as a non-generic IDictionary, so the test needn't know
                // its key and value types.
                var clips = (System.Collections.IDictionary)typeof(AudioManager).GetField("clips", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(AudioManager.Instance);
                Assert.True(clips.Contains("sound_btn_1"));
                H.Send(H.MAIN + "BtnSceneA/Image", EventTriggerType.PointerUp);
                Assert.Equal(Vector3.one, T("BtnSceneA").localScale);

                // The back button grows to 1.25 instead of squashing, and PointerExit alone
                // restores it with no PointerUp sent.
                Transform back = H.Find(VIEW + "/BtnBack").transform;
                H.Send(VIEW + "/BtnBack", EventTriggerType.PointerDown);
                Assert.Equal(new Vector3(1.25f, 1.25f, 1), back.localScale);
                H.Send(VIEW + "/BtnBack", EventTriggerType.PointerExit);
                Assert.Equal(Vector3.one, back.localScale);
            }
        }

        [Fact]
        public void LampTogglesIsSavedAndANewRunShowsIt()
        {
            using (H game = new H())
            {
                // The lamp image starts hidden. A PointerDown, not a click, toggles both the image
                // and the saved flag.
                Assert.False(T("BtnLight/Image").gameObject.activeSelf);
                H.Send(H.MAIN + "BtnLight", EventTriggerType.PointerDown);
                Assert.True(T("BtnLight/Image").gameObject.activeSelf);
                Assert.True(SaveManager.Instance.IsMapViewLampOpen);

                // The new run shows the lamp on from the saved flag, and the second press turns
                // both the image and the flag off again.
                game.Restart();
                Assert.True(T("BtnLight/Image").gameObject.activeSelf);
                H.Send(H.MAIN + "BtnLight", EventTriggerType.PointerDown);
                Assert.False(T("BtnLight/Image").gameObject.activeSelf);
                Assert.False(SaveManager.Instance.IsMapViewLampOpen);
            }
        }

        [Fact]
        public void SunTapTurnsToNightAndBackAndATapDuringTheChangeIsIgnored()
        {
            using (new H())
            {
                // Day is the starting state. The first click swaps the masks and clears the saved
                // flag at once, while the sun's turn is still only starting.
                Assert.True(T("DayMask").gameObject.activeSelf);
                Assert.False(T("NightMask").gameObject.activeSelf);
                Click("BtnSun/Image");
                Assert.False(SaveManager.Instance.IsMapViewSun);
                Assert.False(T("DayMask").gameObject.activeSelf);
                Assert.True(T("NightMask").gameObject.activeSelf);

                // After 20 frames the sun is partway round, between 10 and 170 degrees either way.
                // A click now leaves night in place, which shows that taps during the turn are
                // ignored.
                H.Frames(20);
                Assert.InRange(Math.Abs(Z(T("BtnSun"))), 10f, 170f);
                Click("BtnSun/Image");
                Assert.False(SaveManager.Instance.IsMapViewSun);
                Assert.True(T("NightMask").gameObject.activeSelf);

                // Sixty more frames finish the turn at 180 to one decimal place. Only after that
                // does a click bring day back.
                H.Frames(60);
                Assert.Equal(180f, Math.Abs(Z(T("BtnSun"))), 1);
                Click("BtnSun/Image");
                Assert.True(SaveManager.Instance.IsMapViewSun);
                Assert.True(T("DayMask").gameObject.activeSelf);
                Assert.False(T("NightMask").gameObject.activeSelf);
            }
        }

        [Fact]
        public void ResetReleasedEarlyDrainsAndClearsNothingHeldASecondClearsTheArchiveOnce()
        {
            using (H game = new H())
            {
                // A dummy map file lets the test see whether a reset deletes the archive.
                string archive = Path.Combine(game.saveDir, "archive");
                Directory.CreateDirectory(archive);
                File.WriteAllText(Path.Combine(archive, "map1"), "{}");
                Image fill = H.Find(VIEW + "/BtnReset/FillBG").GetComponent<Image>();
                Image mask = H.Find(VIEW + "/Mask").GetComponent<Image>();

                // Held for 20 frames, the ring is between 0.2 and 0.5 full. Releasing early drains
                // it to 0 within 40 frames, and the file and the log line stay untouched.
                H.Send(VIEW + "/BtnReset", EventTriggerType.PointerDown);
                H.Frames(20);
                Assert.InRange(fill.fillAmount, 0.2f, 0.5f);
                H.Send(VIEW + "/BtnReset", EventTriggerType.PointerUp);
                H.Frames(40);
                Assert.Equal(0f, fill.fillAmount);
                Assert.True(File.Exists(Path.Combine(archive, "map1")));
                Assert.DoesNotContain("Archive cleared", game.Output);

                // Held, the fill reaches exactly 1 at some frame within 70. The archive folder is
                // gone right at release, then the mask shows almost opaque and is hidden again
                // after 240 frames.
                H.Send(VIEW + "/BtnReset", EventTriggerType.PointerDown);
                Assert.True(Sometime(70, () => fill.fillAmount == 1f), "the ring fills");
                H.Send(VIEW + "/BtnReset", EventTriggerType.PointerUp);
                Assert.False(Directory.Exists(archive));
                Assert.True(Sometime(120, () => mask.gameObject.activeSelf && mask.color.a > 0.9f), "the white flash");
                H.Frames(240);
                Assert.False(mask.gameObject.activeSelf);
                Assert.Equal(0f, fill.fillAmount);
                // Single shows the log line was written once for the whole hold.
                Assert.Single(Regex.Matches(game.Output, "Archive cleared"));
            }
        }

        [Fact]
        public void SwingSwingsAndSettlesAndATouchItemJumpsBack()
        {
            using (new H())
            {
                // Swing1 must tilt past 5 degrees either way within 60 frames, then settle to
                // exactly 0 after 200 more.
                Click("Swing1/Image");
                Assert.True(Sometime(60, () => Math.Abs(Z(T("Swing1"))) > 5f), "swings");
                H.Frames(200);
                Assert.Equal(0f, Z(T("Swing1")));

                // Only the clicked TouchItem1 grows past 1.1 and returns to one. TouchItem2 is
                // checked to show that its neighbour stayed still.
                Click("TouchItem1");
                Assert.True(Sometime(20, () => T("TouchItem1").localScale.x > 1.1f), "jumps");
                H.Frames(20);
                Assert.Equal(Vector3.one, T("TouchItem1").localScale);
                Assert.Equal(Vector3.one, T("TouchItem2").localScale);
            }
        }

        [Fact]
        public void EyesBlinkCloudsDriftClocksRunAndCharactersBobOnceTheFreeSceneWasEntered()
        {
            using (H game = new H())
            {
                string[] characters = { "CharacterA", "CharacterB", "CharacterC", "CharacterD", "CharacterE" };
                // Starting values are taken before any frame runs, so the changes seen later come
                // from the animations.
                float cloud = T("Clound1").localPosition.x, clock = Z(T("Clock1"));
                var ys = new Dictionary<string, float>();
                foreach (string c in characters) ys[c] = T(c).localPosition.y;
                // Up to 330 frames for Eye1 to close below half height; the same frames give
                // Clound1 and Clock1 time to move.
                Assert.True(Sometime(330, () => T("Eye1").localScale.y < 0.5f), "Eye1 blinks");
                Assert.NotEqual(cloud, T("Clound1").localPosition.x);
                Assert.NotEqual(clock, Z(T("Clock1")));
                foreach (string c in characters)
                {
                    // Before the free scene was entered, only CharacterC bobs. The equality is
                    // true for C only if its y changed, and for the others only if it did not.
                    Assert.True((c == "CharacterC") == (ys[c] != T(c).localPosition.y), c);
                }

                // The new run starts with the flag set, and then all five characters move within
                // 20 frames.
                SaveManager.Instance.IsEnterFreeScene = true;
                game.Restart();
                foreach (string c in characters) ys[c] = T(c).localPosition.y;
                H.Frames(20);
                foreach (string c in characters)
                {
                    Assert.NotEqual(ys[c], T(c).localPosition.y);
                }
            }
        }
    }
}
