/*
 * Exercises play inside map 1: dragging and tapping items, camera panning with glide and border
 * limits, edge scrolling while carrying an item, the storage box, scene light, and the Scene item
 * API. ScenePlay converts world points to screen pixels with the main camera and queues one mouse
 * state per frame through Input.QueueMouse and Frames, so a drag spans at least three frames.
 * PlayTests imports GameHarness and ScenePlay statically, and each test enters map 1 with
 * BtnSceneC before acting.
 */
using Game.Component;
using Game.Core;
using Game.Manager;
using UnityEngine;
using Xunit;
using static Tests.GameHarness;
using static Tests.ScenePlay;

namespace Tests
{
    /// <summary>
    /// The mouse as the PC build reads it (one simulated finger), in screen pixels or world points.
    /// </summary>
    public static class ScenePlay
    {
        public static Transform Cam
        {
            // Camera.main is looked up on every read, so this follows whichever camera is main at
            // that moment.
            get { return Camera.main.transform; }
        }

        public static void Near(float x, float y, Vector3 p)
        {
            // Compares only x and y, to two decimals, so a difference in depth never fails it.
            Assert.Equal(x, p.x, 2);
            Assert.Equal(y, p.y, 2);
        }

        public static bool Active(string path)
        {
            // Uses activeInHierarchy, so an object under a hidden parent counts as inactive,
            // unlike PurchaseTests.Active, which reads activeSelf.
            GameObject go = Find(path);
            return go != null && go.activeInHierarchy;
        }

        public static Vector2 ScreenOf(Vector2 world)
        {
            // Uses the camera as it is now; after a pan, the same world point maps to another
            // pixel.
            return Camera.main.WorldToScreenPoint(world);
        }

        public static void Finger(bool pressed, Vector2 screen, int frames = 1)
        {
            // One queued mouse state per frame; frames of 0 or less queue nothing and run no
            // frame.
            for (int i = 0; i < frames; i++)
            {
                Input.QueueMouse(pressed, screen);
                Frames(1);
            }
        }

        /// <summary>
        /// Press at a world point, move to another (held there hold more frames), release there;
        /// both screen points are taken with the camera as it is at the press.
        /// </summary>
        public static void Drag(Vector2 from, Vector2 to, int hold = 0)
        {
            // The press and the release take one frame each and the move takes 1 + hold, so with
            // hold 0 a drag lasts three frames.
            Vector2 a = ScreenOf(from), b = ScreenOf(to);
            Finger(true, a);
            Finger(true, b, 1 + hold);
            Finger(false, b);
        }

        public static void Tap(Vector2 world)
        {
            // A tap is a zero-length drag, three frames in all.
            Drag(world, world);
        }
    }

    /// <summary>
    /// Jobs 12–14: touches, dragging, the storage box, the camera, light and the items API.
    /// </summary>
    public class PlayTests
    {
        // the camera's x range in map 1: border 20 less half the screen (17.78 / 2)
        private const float MAX_X = 20 - 1280f / 720 * 5;

        [Fact]
        public void DraggedItemFollowsTheFingerAndDropsOnWhatIsUnderIt()
        {
            using (new GameHarness())
            {
                Enter("BtnSceneC");
                BaseItem c1 = Item<BaseItem>("character1"), desk = Item<BaseItem>("1001");
                // Pressed at world (-6,-2) and moved to (-3,-2), the character ends one unit below
                // the finger, at (-3,-3).
                Vector2 b = ScreenOf(new Vector2(-3, -2));
                Finger(true, ScreenOf(new Vector2(-6, -2)));
                Finger(true, b);
                Near(-3, -3, c1.transform.position);
                Finger(false, b);
                // Dropped on open floor, it goes under the Items layer with no parent item, and
                // its saved x and y already match its position.
                Assert.Same(Find("Map1/SceneLayer/Items").transform, c1.transform.parent);
                Assert.Null(c1.parentItem);
                Near(-3, -3, new Vector3(c1.archiveData.x, c1.archiveData.y));
                // The second drag ends over desk 1001, which links the character both ways through
                // parentItem and childItems. The camera stays at 0 while an item is dragged.
                Drag(new Vector2(-3, -2), new Vector2(-1, -2.5f));
                Assert.Same(desk, c1.parentItem);
                Assert.Contains(c1, desk.childItems);
                Assert.Equal(0f, Cam.position.x);
            }
        }

        [Fact]
        public void TapOnANonDraggableItemPlaysItsEffect()
        {
            using (new GameHarness())
            {
                Enter("BtnSceneC");
                // Moving the camera to x -10 puts the points near x -12 used below on screen.
                Singleton<CameraManager>.Instance.SetPositionX(-10);
                BaseItem lamp = Item<BaseItem>("1004");
                // The pooled effect clone is found before use; its activeSelf shows whether the
                // effect is playing.
                GameObject efc = Find("PoolRoot/efc_blink_1(Clone)");
                // pressed on the clock beside it and lifted over the lamp: a tap on neither
                Item<BaseItem>("1005").SetPosition(-10, -2);
                Finger(true, ScreenOf(new Vector2(-10, -1.5f)));
                Finger(true, ScreenOf(new Vector2(-12, -1.5f)));
                Finger(false, ScreenOf(new Vector2(-12, -1.5f)));
                Frames(30);
                Assert.False(efc.activeSelf);
                // A real tap on the lamp shows the effect at the lamp's x and y, and the effect
                // hides itself within 60 frames.
                Tap(new Vector2(-12, -2));
                Assert.True(efc.activeSelf);
                Near(lamp.transform.position.x, lamp.transform.position.y, efc.transform.position);
                Frames(60);
                Assert.False(efc.activeSelf);
            }
        }

        [Fact]
        public void PanningFollowsGlidesAfterAFastReleaseAndStopsAtTheBorder()
        {
            using (new GameHarness())
            {
                Enter("BtnSceneC");
                Transform dist = Find("Map1/DistLayer").transform;
                // 72 px to the left is one world unit; a still release adds no glide
                Finger(true, new Vector2(800, 200));
                // 1280 px span 17.78 units, so 72 px is one unit. A 72 px move held for 20 frames
                // pans the camera one unit right, to x 1.
                Finger(true, new Vector2(728, 200), 20);
                Finger(false, new Vector2(728, 200));
                Frames(10);
                Assert.Equal(1f, Cam.position.x, 2);
                // DistLayer x is 8 * camera x / MAX_X. With MAX_X = 20 - 8.89 = 11.11, camera x 1
                // gives 0.72.
                Assert.Equal(8 / MAX_X, dist.localPosition.x, 2);
                // a flick of half a unit glides on past it, then stops
                Finger(true, new Vector2(800, 200));
                Finger(true, new Vector2(764, 200));
                Finger(false, new Vector2(764, 200));
                Frames(30);
                float x = Cam.position.x;
                Assert.True(x > 2.5f, "no glide: " + x);
                Frames(10);
                Assert.Equal(x, Cam.position.x);
                // a hard flick to the right: the glide is held at the left border
                Finger(true, new Vector2(100, 200));
                Finger(true, new Vector2(1200, 200));
                Finger(false, new Vector2(1200, 200));
                Frames(120);
                Assert.Equal(-MAX_X, Cam.position.x, 3);
                Assert.Equal(-8f, dist.localPosition.x, 3);
            }
        }

        [Fact]
        public void DraggingAnItemIntoTheLeftEdgeScrollsTheCamera()
        {
            using (new GameHarness())
            {
                Enter("BtnSceneC");
                BaseItem c1 = Item<BaseItem>("character1");
                Vector2 a = ScreenOf(new Vector2(-6, -2));
                Finger(true, a);
                // at x 0, 256 px into the band (20% of 1280): 256 / 25 = 10.24 units a second
                Finger(true, new Vector2(0, a.y), 30);
                float x = -30 * 10.24f / 60;
                Assert.Equal(x, Cam.position.x, 2);
                // Moving to pixel 640, the screen centre, stops the scroll and puts the carried
                // character at the camera's x.
                Finger(true, new Vector2(640, a.y), 10);
                Assert.Equal(x, Cam.position.x, 2);
                Assert.Equal(x, c1.transform.position.x, 2);
                Finger(false, new Vector2(640, a.y));
            }
        }

        [Fact]
        public void OpenAndCloseSlideTheBoxAndTakeThePressFirst()
        {
            using (new GameHarness())
            {
                Enter("BtnSceneC");
                Transform box = Find("StorageBox").transform;
                Vector2 open = Find("StorageBox/Open").transform.position;
                BaseItem c1 = Item<BaseItem>("character1");
                // The character sits one unit below the Open handle, so the drag that starts on
                // Open must be taken by the box without moving the character or panning.
                c1.SetPosition(open.x, open.y - 1);
                Drag(open, open + new Vector2(-4, 0));
                Near(open.x, open.y - 1, c1.transform.position);
                Assert.Equal(0f, Cam.position.x);
                Assert.True(Active("StorageBox/Floor"));
                Assert.True(Active("StorageBox/Close"));
                Frames(30);
                // Open, the box sits at half the screen width plus 1, less 2: 8.89 + 1 - 2 = 7.89.
                // Closed, it sits at 9.89.
                Assert.Equal(1280f / 720 * 5 + 1 - 2, box.position.x, 3);
                BoxCollider2D floor = Find("StorageBox/Floor").GetComponent<BoxCollider2D>();
                // Closing turns the floor collider off at once, before the slide ends, and
                // reopening turns it back on.
                Tap(Find("StorageBox/Close").transform.position);
                Assert.False(floor.enabled);
                Frames(30);
                Assert.Equal(1280f / 720 * 5 + 1, box.position.x, 3);
                Assert.False(Active("StorageBox/Floor"));
                Assert.True(Active("StorageBox/Open"));
                Tap(open);
                Frames(30);
                Assert.True(floor.enabled);
            }
        }

        [Fact]
        public void BoxAreaScrollsBeforeSceneItemsAndSettlesBack()
        {
            using (new GameHarness())
            {
                Enter("BtnSceneC");
                Tap(Find("StorageBox/Open").transform.position);
                Frames(30);
                BaseItem c1 = Item<BaseItem>("character1");
                // The character sits at (8,-3) inside the open box's area, and the press lands one
                // unit above it.
                c1.SetPosition(8, -3);
                Transform column = Find("StorageBox/Box/Items").transform;
                // A 72 px move upward is one unit. The column scrolls past 0.9 instead of the
                // character moving, and it settles back to 0 within 120 frames of release.
                Vector2 a = ScreenOf(new Vector2(8, -2)), up = a + new Vector2(0, 72);
                Finger(true, a);
                Finger(true, up, 10);
                Assert.True(column.localPosition.y > 0.9f, "not scrolled: " + column.localPosition.y);
                Finger(false, up);
                Frames(120);
                Near(8, -3, c1.transform.position);
                Assert.Equal(0f, column.localPosition.y);
                Assert.Equal(0f, Cam.position.x);
            }
        }

        [Fact]
        public void CharacterComesOutOfTheBoxOnlyWhenUnlocked()
        {
            using (new GameHarness())
            {
                Enter("BtnSceneC");
                Tap(Find("StorageBox/Open").transform.position);
                Frames(30);
                Transform column = Find("StorageBox/Box/Items").transform;
                BaseItem c3 = Item<BaseItem>("character3"), c1 = Item<BaseItem>("character1");
                // Grabbed one unit above its position and held two extra frames at the end. While
                // the scene is locked, the character goes back into the box column.
                Vector2 from = c3.transform.position + new Vector3(0, 1);
                Drag(from, new Vector2(3, -2), 2);
                Frames(120);
                Assert.Same(column, c3.transform.parent);
                // Once unlocked, the same drag moves it to layer 0 of map 1, one unit below the
                // release point.
                Scene.UnlockScene();
                Drag(from, new Vector2(3, -2), 2);
                Assert.Same(Find("Map1/SceneLayer/Items").transform, c3.transform.parent);
                Assert.Equal(0, c3.archiveData.layer);
                Assert.Equal(1, c3.archiveData.mapId);
                Near(3, -3, c3.transform.position);
                // out of the column: an item put in next takes the third slot, not the fourth
                Scene.AttachItemToLayer(c1, 9);
                Frames(60);
                Near(0, 0.25f, c1.transform.localPosition);
            }
        }

        [Fact]
        public void SceneLightIsBasePlusSunShareAndLamps()
        {
            using (new GameHarness())
            {
                Enter("BtnSceneC");
                // With sun 0.5 the light is 0.65. Lamps 1 and 2 add 0.2 + 0.1 for 0.95. Reopening
                // lamp 1 at 0.05 replaces its 0.2 for 0.8, and closing it leaves 0.75.
                Scene.ChangeSunLight(0.5f);
                Assert.Equal(0.65f, Shader.GetGlobalFloat("_SceneLight"), 3);
                Scene.OpenLamp(1, 0.2f);
                Scene.OpenLamp(2, 0.1f);
                Assert.Equal(0.95f, Shader.GetGlobalFloat("_SceneLight"), 3);
                Scene.OpenLamp(1, 0.05f);
                Assert.Equal(0.8f, Shader.GetGlobalFloat("_SceneLight"), 3);
                Scene.CloseLamp(1);
                Assert.Equal(0.75f, Shader.GetGlobalFloat("_SceneLight"), 3);
            }
        }

        [Fact]
        public void CreateNeedsAPreloadedModelAndChangeNoChildren()
        {
            using (GameHarness game = new GameHarness())
            {
                Enter("BtnSceneC");
                // The new item goes under the Items layer at the given point and can be found by
                // its own index.
                BaseItem book = Scene.CreateItem("1002", new Vector2(2, -3), 0);
                Assert.Same(Find("Map1/SceneLayer/Items").transform, book.transform.parent);
                Near(2, -3, book.transform.position);
                Assert.Same(book, Scene.GetItem(book.archiveData.index));
                // Item 1008's model isn't loaded in map 1, so CreateItem returns null and writes
                // the logged message.
                Assert.Null(Scene.CreateItem("1008", Vector2.zero, 0));
                Assert.Contains("模型elevator未预加载", game.Output);

                BaseItem desk = Item<BaseItem>("1001"), brush = Item<BaseItem>("1007");
                // The desk has children, so ChangeItem returns null and leaves it in place. The
                // brush has none and becomes a BeverageItem with the same index, and 1007 is gone.
                Assert.Null(Scene.ChangeItem(desk, "1003"));
                Assert.Contains("含有子节点数据，无法改变物件", game.Output);
                Assert.Same(desk, Item<BaseItem>("1001"));
                BaseItem juice = Scene.ChangeItem(brush, "1011");
                Assert.IsType<BeverageItem>(juice);
                Assert.Equal(brush.archiveData.index, juice.archiveData.index);
                Near(8.5f, -3.5f, juice.transform.position);
                Assert.Null(Item<BaseItem>("1007"));
            }
        }

        [Fact]
        public void RemoveItemTakesItsChildrenAndCreationLinks()
        {
            using (new GameHarness())
            {
                Enter("BtnSceneC");
                BaseItem lamp = Item<BaseItem>("1004"), brush = Item<BaseItem>("1007"), clock = Item<BaseItem>("1005");
                // Each of the two items is linked as created by the lamp, in both directions, so
                // the removals below can be checked for undoing the links.
                foreach (BaseItem made in new[] { brush, clock })
                {
                    lamp.archiveData.createIndexs.Add(made.archiveData.index);
                    made.archiveData.createParentIndex = lamp.archiveData.index;
                }
                // Removing the brush drops its index from the lamp's list, and removing the lamp
                // sets the clock's parent index to 0.
                Assert.True(Scene.RemoveItem(brush, true));
                Assert.Equal(new[] { clock.archiveData.index }, lamp.archiveData.createIndexs);
                Assert.True(Scene.RemoveItem(lamp, true));
                Assert.Equal(0u, clock.archiveData.createParentIndex);
                // The desk takes its children with it, and one frame later three objects remain
                // under Items. A null item returns false.
                Assert.True(Scene.RemoveItem(Item<BaseItem>("1001"), true));
                foreach (string id in new[] { "1001", "1002", "1003", "character2" })
                {
                    Assert.Null(Item<BaseItem>(id));
                }
                Frames(1);
                Assert.Equal(3, Find("Map1/SceneLayer/Items").transform.childCount);
                Assert.False(Scene.RemoveItem(null, true));
            }
        }

        [Fact]
        public void LookupsLayersAndClearScene()
        {
            using (new GameHarness())
            {
                Enter("BtnSceneC");
                BaseItem c1 = Item<BaseItem>("character1");
                // Script type 76 finds the lamp and type 1 finds three items; item type 10 finds
                // only the desk.
                Assert.IsType<LampItem>(Scene.GetItemByScriptType(76));
                Assert.Equal(3, Scene.GetItemsByScriptType(1).Count);
                Assert.Equal(new[] { Item<BaseItem>("1001") }, Scene.GetItemByType(10));
                // Layer 9 puts the item in the box column with map id 0, and layer 0 puts it back
                // on map 1.
                Scene.AttachItemToLayer(c1, 9);
                Assert.Equal(0, c1.archiveData.mapId);
                Assert.Same(Find("StorageBox/Box/Items").transform, c1.transform.parent);
                Scene.AttachItemToLayer(c1, 0);
                Assert.Equal(1, c1.archiveData.mapId);
                Assert.Same(Find("Map1/SceneLayer/Items").transform, c1.transform.parent);
                // One frame after ClearScene the items, the map and the box are gone, and the game
                // no longer counts as started.
                Scene.ClearScene();
                Frames(1);
                Assert.Null(Item<BaseItem>("character1"));
                Assert.Null(Find("Map1"));
                Assert.Null(Find("StorageBox"));
                Assert.False(Scene.IsGameStart());
            }
        }
    }
}
