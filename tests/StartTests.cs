/*
 * Starting a fresh harness must show the map view, found through BtnSceneE's Image.
 */
using Xunit;

namespace Tests
{
    public class StartTests
    {
        [Fact]
        public void StartShowsTheMapView()
        {
            using (GameHarness game = new GameHarness())
            {
                Assert.NotNull(GameHarness.Find(GameHarness.MAIN + "BtnSceneE/Image"));
            }
        }
    }
}
