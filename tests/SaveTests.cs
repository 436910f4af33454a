/*
 * Covers saving and restoring maps on focus loss, scene change, restart, and the map view's reset.
 * The scene controller and the item list are private and read by reflection. Go changes scene and
 * waits, Snap renders every item and the camera as sorted text so that two states compare as
 * strings, and MapFile names a map's archive file.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Game.Component;
using Game.Main.Controller;
using Game.Main.View;
using Game.Manager;
using UnityEngine;
using Xunit;

namespace Tests
{
    /// <summary>Jobs 7 (leaving) and 15 (save and restore).</summary>
    public class SaveTests
    {
        internal static SceneController Clr
        {
            // Also used by PurchaseTests to open the purchase view.
            get { return (SceneController)typeof(Client).GetField("sceneClr", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Client.Instance); }
        }

        internal static List<BaseItem> Items
        {
            get { return (List<BaseItem>)typeof(Scene).GetField("items", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(GameHarness.Scene); }
        }

        /// <summary>Changes scene through the controller and runs until it is shown.</summary>
        internal static void Go(SceneType type)
        {
            // A map scene is awaited through IsGameStart for up to 300 frames; MAIN_VIEW skips
            // that wait and runs 30 frames instead.
            Clr.ChangeScene(type);
            for (int i = 0; i < 300 && type != SceneType.MAIN_VIEW && !GameHarness.Scene.IsGameStart(); i++)
            {
                GameHarness.Frames(1);
            }
            GameHarness.Frames(type == SceneType.MAIN_VIEW ? 30 : 1);
        }

        /// <summary>Every item (index, id, layer, map, parent; place outside the box) and the camera x.</summary>
        static string Snap()
        {
            GameHarness.Frames(1);
            // Lines are sorted, so item list order doesn't matter. Items on layer 9 leave out
            // their position, and other positions are kept to two decimals.
            return "camera " + Camera.main.transform.position.x.ToString("F2") + "\n" + string.Join("\n", Items
                .Select(i => string.Format("{0} {1} L{2} m{3} on {4} {5}", i.archiveData.index, i.itemData.id, i.archiveData.layer,
                    i.archiveData.mapId, i.parentItem == null ? "-" : i.parentItem.itemData.id, i.archiveData.layer == 9 ? ""
                    : string.Format("{0:F2},{1:F2}", i.transform.position.x, i.transform.position.y)))
                .OrderBy(s => s));
        }

        static string MapFile(GameHarness game, int map)
        {
            return Path.Combine(game.saveDir, "archive", "map" + map + ".json");
        }

        static void DragCharacter1OntoTheDesk(bool touch)
        {
            Vector2 from = Camera.main.WorldToScreenPoint(new Vector2(-6, -2));
            Vector2 to = Camera.main.WorldToScreenPoint(new Vector2(-1.8f, -2.5f));
            if (touch)
            {
                // Touch input runs with the platform set to IOS. Both paths stop before release,
                // so the character is still held and not yet on the desk.
                BasicScript.ClientConfig.PLATFORM = BasicScript.PlatformType.IOS;
                Input.SetTouches(new Touch { fingerId = 0, phase = TouchPhase.Began, position = from });
                GameHarness.Frames(1);
                Input.SetTouches(new Touch { fingerId = 0, phase = TouchPhase.Moved, position = to });
                GameHarness.Frames(1);
            }
            else
            {
                GameHarness.Mouse(true, new Vector2(-6, -2));
                GameHarness.Mouse(true, new Vector2(-1.8f, -2.5f));
            }
            Assert.Null(GameHarness.Item<BaseItem>("character1").parentItem);
        }

        [Fact]
        public void FocusLossReleasesTheTouchedItemAndSavesAndQuitDimsTheLight()
        {
            using (GameHarness game = new GameHarness())
            {
                GameHarness.Enter("BtnSceneC");
                DragCharacter1OntoTheDesk(touch: true);
                // Losing focus mid-drag drops the held character onto the desk and writes map 1;
                // the pattern expects item 10005's frontNodes to list 10008.
                EngineHost.Focus(false);
                Assert.Equal("1001", GameHarness.Item<BaseItem>("character1").parentItem.itemData.id);
                Assert.Matches("\"index\":10005,[^\\]]*\"frontNodes\":\\[[^\\]]*\"index\":10008", File.ReadAllText(MapFile(game, 1)));
                // Quit leaves the global scene light at 0.5 even though it was set to 1.
                LightManager.Instance.SetSceneLight(1);
                EngineHost.Quit();
                Assert.Equal(0.5f, Shader.GetGlobalFloat("_SceneLight"));
            }
        }

        [Fact]
        public void SceneChangeAndFocusLossSaveWhatTheNextEntryRebuilds()
        {
            using (GameHarness game = new GameHarness())
            {
                GameHarness.Enter("BtnSceneC");
                DragCharacter1OntoTheDesk(touch: false);
                GameHarness.Mouse(false, new Vector2(-1.8f, -2.5f));
                GameHarness.Scene.AttachItemToLayer(GameHarness.Item<BaseItem>("1007"), 9);
                CameraManager.Instance.SetPositionX(3);
                // The release lands on the desk, 1007 goes into the box and the camera moves;
                // leaving and re-entering must rebuild this exactly.
                string saved = Snap();
                Go(SceneType.MAIN_VIEW);
                GameHarness.Enter("BtnSceneC");
                Assert.Equal(saved, Snap());

                GameHarness.Item<BaseItem>("1005").SetPosition(-4, 2);
                GameHarness.Scene.AttachItemToLayer(GameHarness.Item<BaseItem>("character3"), 0);
                GameHarness.Item<BaseItem>("character3").SetPosition(5, -3);
                CameraManager.Instance.SetPositionX(-2);
                saved = Snap();
                // The second round is saved by focus loss and then read back after a restart.
                EngineHost.Focus(false);
                game.Restart();
                GameHarness.Enter("BtnSceneC");
                Assert.Equal(saved, Snap());
            }
        }

        [Fact]
        public void AnEmptySceneOrOneNotStartedIsNotSaved()
        {
            using (GameHarness game = new GameHarness())
            {
                // Saving before any scene started, and again after every item was removed, must
                // leave no archive folder.
                GameHarness.Scene.SaveMapArchive();
                EngineHost.Focus(false);
                GameHarness.Enter("BtnSceneC");
                // ToList walks a copy, so removals don't change the list being iterated.
                Items.ToList().ForEach(i => GameHarness.Scene.RemoveItem(i, true));
                EngineHost.Focus(false);
                Assert.False(Directory.Exists(Path.Combine(game.saveDir, "archive")));
            }
        }

        [Fact]
        public void TheMapViewResetBringsEveryMapBackToItsLayout()
        {
            using (GameHarness game = new GameHarness())
            {
                GameHarness.Enter("BtnSceneC");
                string layout = Snap();
                GameHarness.Item<BaseItem>("1005").SetPosition(-4, 2);
                GameHarness.Scene.AttachItemToLayer(GameHarness.Item<BaseItem>("1007"), 9);
                Go(SceneType.SCENE_2);
                // the box is shared; its elevator passenger (map 101) rides map 2's elevator
                Assert.Equal(9, GameHarness.Item<BaseItem>("1007").archiveData.layer);
                // Item 1009 rides elevator 1008.
                Assert.Equal("1008", GameHarness.Scene.GetItem(1009).parentItem.itemData.id);
                Go(SceneType.MAIN_VIEW);
                // Leaving map 2 writes its file. The reset, held 120 frames, deletes it and
                // restores map 1 to the layout from the first entry.
                Assert.True(File.Exists(MapFile(game, 2)));
                GameHarness.Send("UIRoot/MapView/BtnReset", UnityEngine.EventSystems.EventTriggerType.PointerDown);
                GameHarness.Frames(120);
                GameHarness.Enter("BtnSceneC");
                Assert.Equal(layout, Snap());
                Assert.False(File.Exists(MapFile(game, 2)));
            }
        }
    }
}
