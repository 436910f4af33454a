/*
 * Checks the purchase view: the age check in front of the store, the answers StandInStore gives,
 * and the unlock that is saved. Helpers click under the view path, press a world point with the
 * mouse, and read the year field and whether Store is shown. Tests open the view through the lock
 * button at BTN_LOCK, through SaveTests.Clr, or from the map view.
 */
using System;
using Game.Component;
using Game.Manager;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.Purchasing;
using UnityEngine.UI;
using Xunit;

namespace Tests
{
    /// <summary>Job 16: the purchase view, the store stand-in's answers and the unlock.</summary>
    public class PurchaseTests
    {
        const string VIEW = "UIRoot/PurchaseView/";
        static readonly Vector2 BTN_LOCK = new Vector2(8.39f, 2);

        static void Click(string path)
        {
            GameHarness.Send(VIEW + path, EventTriggerType.PointerClick);
        }

        static void Press(Vector2 world)
        {
            // Press and release go through GameHarness.Mouse, and then five frames let the view
            // open.
            GameHarness.Mouse(true, world);
            GameHarness.Mouse(false, world);
            GameHarness.Frames(5);
        }

        static InputField YearField
        {
            get { return GameHarness.Find(VIEW + "AgeCheck/Input").GetComponent<InputField>(); }
        }

        static bool StoreShown
        {
            get { return GameHarness.Find(VIEW + "Store").activeSelf; }
        }

        static bool Active(string path)
        {
            // Reads activeSelf, so a shown object under a hidden parent still counts as active.
            GameObject go = GameHarness.Find(path);
            return go != null && go.activeSelf;
        }

        static void OpenAndPassTheAgeCheck()
        {
            // The store must be hidden before the check, and 1980 must pass it.
            Assert.False(StoreShown);
            YearField.text = "1980";
            Click("AgeCheck/BtnOk");
            Assert.True(StoreShown);
        }

        [Fact]
        public void TheUnpaidAnswerLeavesEverythingLocked()
        {
            using (new GameHarness())
            {
                GameHarness.Enter("BtnSceneC");
                Press(BTN_LOCK);
                OpenAndPassTheAgeCheck();
                Text message = GameHarness.Find(VIEW + "Store/Message").GetComponent<Text>();
                // With no paid answer set, buy and restore each write a message. The text is
                // blanked between them so the second check proves restore wrote its own, and the
                // lock and the store both stay.
                Click("Store/BtnBuy");
                Assert.NotEqual("", message.text);
                message.text = "";
                Click("Store/BtnRestore");
                Assert.NotEqual("", message.text);
                Assert.False(SaveManager.Instance.IsUnlock);
                Assert.True(Active("BtnLock"));
                Assert.True(StoreShown);
            }
        }

        [Fact]
        public void APaidAnswerUnlocksTheSceneAndTheBoxAndIsKept()
        {
            using (GameHarness game = new GameHarness())
            {
                // Set before entering so the store answers paid; here the view opens through the
                // controller, not the lock button.
                StandInStore.AnswerPaid(true);
                GameHarness.Enter("BtnSceneA");
                Assert.True(Active("BtnLock") && Active("LockMask"));
                SaveTests.Clr.OCPurchaseView(true, true);
                GameHarness.Frames(5);
                OpenAndPassTheAgeCheck();
                Click("Store/BtnBuy");
                GameHarness.Frames(1);
                Assert.True(SaveManager.Instance.IsUnlock);
                Assert.Null(GameHarness.Find("UIRoot/PurchaseView"));
                Assert.False(Active("BtnLock") || Active("LockMask"));
                BaseItem juice = GameHarness.Item<BaseItem>("1011");
                // Dragging from x -7 to -3 now moves the juice item to x -3.
                GameHarness.Mouse(true, new Vector2(-7, -3.2f));
                GameHarness.Mouse(true, new Vector2(-3, -3.2f));
                GameHarness.Mouse(false, new Vector2(-3, -3.2f));
                Assert.Equal(-3, juice.transform.position.x, 2);

                // After a restart the unlock holds and both lock objects stay hidden.
                game.Restart();
                GameHarness.Enter("BtnSceneA");
                Assert.True(SaveManager.Instance.IsUnlock);
                Assert.False(Active("BtnLock") || Active("LockMask"));
            }
        }

        [Fact]
        public void TheAgeCheckRefusesAnEmptyFieldAndAChildsYearAndTheViewCloses()
        {
            using (new GameHarness())
            {
                // the map view's purchase button is hidden but keeps its listeners
                GameHarness.Find("UIRoot/MapView/BtnPurchase").SetActive(true);
                GameHarness.Send("UIRoot/MapView/BtnPurchase", EventTriggerType.PointerClick);
                GameHarness.Frames(5);
                // An empty year and one 17 years back are both refused; the store stays hidden and
                // the field is cleared.
                foreach (string year in new[] { "", (DateTime.Now.Year - 17).ToString() })
                {
                    YearField.text = year;
                    Click("AgeCheck/BtnOk");
                    Assert.False(StoreShown);
                    Assert.Equal("", YearField.text);
                }
                Click("BtnClose");
                GameHarness.Frames(1);
                Assert.Null(GameHarness.Find("UIRoot/PurchaseView"));
            }
        }
    }
}
