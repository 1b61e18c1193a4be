/*
 * Checks the Samples scene: one object slides along x, another swings about x, each read at set
 * times, and the info panel lists its gui calls, whose button opens its address.
 */
using System.Linq;
using Xunit;

namespace Tests
{
    public class SamplesTests
    {
        /// <summary>
        /// Needs exactly one printed line per expected value, the i-th containing what=value.
        /// </summary>
        static void Passes(Play play, string name, string what, params string[] values)
        {
            var shown = play.Shown(name);
            Assert.Equal(values.Length, shown.Count);
            for (int i = 0; i < values.Length; i++) Assert.Contains(what + "=" + values[i], shown[i]);
        }

        [Fact]
        public void MoveSampleSlidesTwoAlongXAndBackOverAndOverAfterItsDelay()
        {
            var play = new Play("load Samples; wait 0.08; show MoveSample; wait 0.5; show MoveSample; wait 0.5; show MoveSample; wait 1; show MoveSample; wait 1; show MoveSample");
            // Read at 0.08 s, 0.58, 1.08, 2.08 and 3.08, x goes 0, 1, 2, then 0 and 2 again, one
            // second for each leg.
            Passes(play, "MoveSample", "position", "(0, 1, 0)", "(1, 1, 0)", "(2, 1, 0)", "(0, 1, 0)", "(2, 1, 0)");
        }

        [Fact]
        public void RotateSampleSwingsAQuarterTurnAboutXAndBackOverAndOver()
        {
            var play = new Play("load Samples; wait 0.38; show RotateSample; wait 0.5; show RotateSample; wait 0.5; show RotateSample; wait 1; show RotateSample; wait 0.5; show RotateSample");
            // Read at 0.38 s, 0.88, 1.38, 2.38 and 2.88, the angle goes 0, 45, 89.98, then 0 and
            // 45 again.
            Passes(play, "RotateSample", "rotation", "(0, 0, 0)", "(45, 0, 0)", "(89.98, 0, 0)", "(0, 0, 0)", "(45, 0, 0)");
        }

        [Fact]
        public void SampleInfoListsItsLabelsAndButtonAndTheButtonOpensItsAddress()
        {
            var play = new Play("load Samples; screen; click http://itween.pixelplacement.com");
            // Every gui label line becomes plain "label", so only the layout lines and the button
            // are compared word for word.
            Assert.Equal(new[] { "label", "begin horizontal", "label", "button \"http://itween.pixelplacement.com\"", "end horizontal" },
                play.Lines.Where(l => l.StartsWith("gui ")).Select(l => l.Substring(4).StartsWith("label") ? "label" : l.Substring(4)));
            Assert.Contains("url http://itween.pixelplacement.com", play.Lines);
        }
    }
}
