/*
 * Checks that the game opens in StartScene and, two seconds in, the title, play button and exit
 * button are at full scale.
 */
using Xunit;

namespace Tests
{
    public class StartTests
    {
        [Fact]
        public void StartingTheGameRunsTheMainMenuIntro()
        {
            var play = new Play("wait 2; show GameName; show ModePage; show ExitButton");
            Assert.StartsWith("scene StartScene", play.Output);
            foreach (var name in new[] { "GameName", "ModePage", "ExitButton" })
                Assert.Contains("scale=(1, 1, 1)", play.Last(name));
        }
    }
}
