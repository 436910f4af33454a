using Game.Core;
using UnityEngine;
using UnityEngine.EventSystems;
using Xunit;

namespace Tests
{
    public class EventTests
    {
        [Fact]
        public void BindRefusesDuplicatesAndSelfUnbindDuringFireSparesTheOthers()
        {
            var obj = new EventObject();
            int self = 0, other = 0;
            EventObjectHandler once = null;
            once = e => { self++; obj.UnBind("x", once); };
            EventObjectHandler count = e => other++;
            Assert.True(obj.Bind("x", once));
            Assert.True(obj.Bind("x", count));
            // The same delegate bound twice is refused; had it been added, other would end at 4
            // rather than 2.
            Assert.False(obj.Bind("x", count));
            Assert.True(obj.Fire(new BaseEvent("x")));
            Assert.True(obj.Fire(new BaseEvent("x")));
            // once ran only on the first fire, while count ran on both.
            Assert.Equal((1, 2), (self, other));
            Assert.False(obj.Fire(new BaseEvent("y")));
        }

        [Fact]
        public void UIEventSystemListenersFireThroughTheEventSystem()
        {
            using (new GameHarness(start: false))
            {
                var go = new GameObject("Button");
                int clicks = 0;
                UIEventSystem.Get(go).AddEventListener(EventTriggerType.PointerClick, d => clicks++);
                // Get returns the component already on the object rather than adding a second one.
                Assert.Same(UIEventSystem.Get(go), go.GetComponent<UIEventSystem>());
                GameHarness.Send("Button", EventTriggerType.PointerClick);
                // Send succeeds because a trigger exists, but no PointerDown entry is registered,
                // so clicks stays 1.
                GameHarness.Send("Button", EventTriggerType.PointerDown);
                Assert.Equal(1, clicks);
            }
        }
    }
}
