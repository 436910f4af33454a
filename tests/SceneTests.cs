/*
 * Enters scenes through their buttons in a fresh GameHarness and checks what the build produced:
 * item types, parents, positions, archive data, storage box contents and lock state. Enter, Find,
 * Item, Near, Drag and Active come from the static imports of GameHarness and ScenePlay. The
 * purchase and culture tests change state before entering, so the build sees that state.
 */
using System.Linq;
using Game.Component;
using Game.Core;
using Game.Main.Model;
using Game.Manager;
using UnityEngine;
using UnityEngine.Purchasing;
using Xunit;
using static Tests.GameHarness;
using static Tests.ScenePlay;

namespace Tests
{
    /// <summary>
    /// Job 11: entering a scene builds it from the map's layout, the box and the vehicles' layouts.
    /// </summary>
    public class SceneTests
    {
        [Fact]
        public void Map1IsBuiltFromItsLayout()
        {
            using (GameHarness game = new GameHarness())
            {
                Enter("BtnSceneC");
                Transform items = Find("Map1/SceneLayer/Items").transform;
                BaseItem c1 = Item<BaseItem>("character1");
                Assert.IsType<CharacterItem>(c1);
                Assert.IsType<LampItem>(Item<BaseItem>("1004"));
                Assert.Same(items, c1.transform.parent);
                Near(-6, -3, c1.transform.position);
                Assert.Equal(Vector3.one, c1.transform.localScale);
                // Item 1023 lands under DistLayer rather than SceneLayer, so the target layer is
                // chosen per item.
                Assert.Same(Find("Map1/DistLayer/Items").transform, Item<BaseItem>("1023").transform.parent);
                // one item per layout child (the unknown 9999 skipped), character2 from the box
                Assert.Equal(9, items.GetComponentsInChildren<BaseItem>().Length);
                // An unknown id builds nothing and is reported in the harness output instead of
                // stopping the build.
                Assert.Null(Item<BaseItem>("9999"));
                Assert.Contains("ID为9999的物件不存在", game.Output);

                // All three are linked through parentItem, but only the book is also a transform
                // child of the desk.
                BaseItem desk = Item<BaseItem>("1001"), book = Item<BaseItem>("1002"), chair = Item<BaseItem>("1003");
                Assert.Same(desk, book.parentItem);
                Assert.Same(desk, chair.parentItem);
                Assert.Same(desk.transform, book.transform.parent);
                Near(-0.6f, -1.4f, book.transform.position);
                // Character2 comes from the box yet sits on the chair, and its archive data
                // records index 2 on map 1.
                BaseItem c2 = Item<BaseItem>("character2");
                Assert.Same(chair, c2.parentItem);
                Assert.Equal(2u, c2.archiveData.index);
                Assert.Equal(1, c2.archiveData.mapId);

                // Items left in the box stay parented to its Items node and carry layer 9 in their
                // archive data.
                Transform box = Find("StorageBox/Box/Items").transform;
                foreach (string id in new[] { "character3", "1011", "1009" })
                {
                    Assert.Same(box, Item<BaseItem>(id).transform.parent);
                    Assert.Equal(9, Item<BaseItem>(id).archiveData.layer);
                }
                // After the build, PoolRoot holds five children and the global _SceneLight reads
                // 1, while the lock mask is hidden and the box's lock button stays active.
                Assert.Equal(5, Find("PoolRoot").transform.childCount);
                Assert.True(Scene.IsGameStart());
                Assert.Equal(1f, Shader.GetGlobalFloat("_SceneLight"), 3);
                Assert.False(Active("UIRoot/LockMask"));
                Assert.True(Active("StorageBox/BtnLock"));
            }
        }

        [Fact]
        public void EstateCarCarriesItsLayoutAndCharacter3FromTheBox()
        {
            using (new GameHarness())
            {
                // a pending elevator transfer into a map with no elevator is only cleared
                Singleton<SceneModel>.Instance.isElevatorTransfer = true;
                Enter("BtnSceneD");
                Assert.False(Singleton<SceneModel>.Instance.isElevatorTransfer);
                // No item of script type 73 exists in this map, while the one of type 153 is the
                // estate car.
                Assert.Null(Scene.GetItemByScriptType(73));
                BaseItem car = Scene.GetItemByScriptType(153);
                Assert.IsType<EstateCarItem>(car);
                // Child ids are sorted so the check ignores the order in which the car lists them.
                Assert.Equal(new[] { "1003", "1016" }, car.childItems.Select(i => i.itemData.id).OrderBy(s => s));
                BaseItem chair = car.childItems.Find(i => i.itemData.id == "1003");
                Assert.All(car.childItems, i => Assert.Equal(102, i.archiveData.mapId));
                Near(-1.2f, 0.3f, chair.transform.localPosition);
                BaseItem c3 = Item<BaseItem>("character3");
                Assert.Same(chair, c3.parentItem);
                Assert.Equal(102, c3.archiveData.mapId);
                Assert.Equal(3, Find("StorageBox/Box/Items").transform.childCount);
                // the custom node's offset on the chair (Ccharacter3 at 0,0.8) is where it sits
                Near(0, 0.8f, c3.transform.localPosition);
            }
        }

        [Fact]
        public void LockedMapOnlyPansTheCamera()
        {
            using (new GameHarness())
            {
                // BtnSceneB opens a map that starts locked, showing both the lock mask and the
                // box's lock button.
                Enter("BtnSceneB");
                Assert.True(Active("UIRoot/LockMask"));
                Assert.True(Active("StorageBox/BtnLock"));
                BaseItem book = Item<BaseItem>("1002");
                // Dragging 2 units right from the book leaves it in place and pans the camera
                // instead, to x -2, against the drag.
                Drag(new Vector2(0.5f, -1.3f), new Vector2(2.5f, -1.3f), 30);
                Near(0.5f, -1.4f, book.transform.position);
                Assert.Equal(-2f, Camera.main.transform.position.x, 2);
            }
        }

        [Fact]
        public void PaidPurchaseMakesMapsPlayable()
        {
            using (new GameHarness())
            {
                // The store is set to answer paid before Buy, so the map entered afterwards is
                // unlocked.
                StandInStore.AnswerPaid(true);
                PurchasingManager.Instance.Buy();
                Enter("BtnSceneB");
                Assert.False(Active("UIRoot/LockMask"));
                Assert.False(Active("StorageBox/BtnLock"));
                BaseItem book = Item<BaseItem>("1002");
                // The same 2-unit drag now carries the book from x 0.5 to 2.5 at its y of -1.4,
                // detaches it, and leaves the camera at 0.
                Drag(new Vector2(0.5f, -1.3f), new Vector2(2.5f, -1.3f));
                Near(2.5f, -1.4f, book.transform.position);
                Assert.Null(book.parentItem);
                Assert.Equal(0f, Camera.main.transform.position.x, 3);
            }
        }

        [Fact]
        public void LayoutReadsTheSameUnderADecimalCommaCulture()
        {
            // fr-FR writes decimals with a comma, and the old culture is restored in finally so a
            // failed assertion cannot leak it into later tests.
            System.Globalization.CultureInfo culture = System.Globalization.CultureInfo.CurrentCulture;
            System.Globalization.CultureInfo.CurrentCulture = new System.Globalization.CultureInfo("fr-FR");
            try
            {
                using (new GameHarness())
                {
                    Enter("BtnSceneC");
                    Assert.Equal(9, Find("Map1/SceneLayer/Items").transform.GetComponentsInChildren<BaseItem>().Length);
                    Assert.Equal(3, Find("StorageBox/Box/Items").transform.childCount);
                    Assert.Same(Item<BaseItem>("1003"), Item<BaseItem>("character2").parentItem);
                }
            }
            finally
            {
                System.Globalization.CultureInfo.CurrentCulture = culture;
            }
        }
    }
}
