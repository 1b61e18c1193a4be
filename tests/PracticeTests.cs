/*
 * Plays practice mode, Level 41, through timed command scripts and reads positions, texts, sounds
 * and saved values to check the board and starting count, when balloons and birds come and what
 * hitting them adds, background wrap, sinking fruit men and the fail dialog. Wait times are totals
 * of the script's waits, so moving or adding a step shifts every later check. Several tests start
 * from Saved, a score of 7 to continue with a high score of 5, so the end of a run has a known
 * score to save and submit.
 */
using System.Globalization;
using System.Linq;
using Xunit;

namespace Tests
{
    /// <summary>Practice mode (Level 41): its board and count, targets, background, fruit men and fail dialog.</summary>
    public class PracticeTests
    {
        /// <summary>A saved run with a score of 7, to continue; the third fruit man sinks at about 75 s.</summary>
        const string Saved = "CurrentLanguage\ts fr; Countinue\ti 1; PracticeScore\ti 7; PracticeHighScore\ti 5";

        /// <summary>
        /// Takes the numbers inside position=( ... ) and parses them with the invariant culture, so
        /// a dot is the decimal sign whatever the machine's locale.
        /// </summary>
        static float[] At(string line) =>
            line.Split("position=(")[1].Split(')')[0].Split(", ").Select(s => float.Parse(s, CultureInfo.InvariantCulture)).ToArray();

        [Fact]
        public void PracticeStartsWithItsBoardACountOfThreeAndUnlimitedArrows()
        {
            // The count is read after 4 s; each of the three drags fires an arrow, counted by the
            // swoosh sounds.
            var play = new Play("load Level 41; wait 0.5; show LevelNum; show NumofArrow; show Info; wait 3.5; show NumArrows; " +
                "drag 640 400 400 400; wait 0.5; drag 640 400 400 400; wait 0.5; drag 640 400 400 400", prefs: "CurrentLanguage\ts fr");
            Assert.Contains("text=\"Entraînement Mode\"", play.Last("LevelNum"));
            Assert.Contains("text=\"Flèches Illimitées\"", play.Last("NumofArrow"));
            Assert.Contains("text=\"Tire sur le fruit et sauve le bonhomme\"", play.Last("Info"));
            Assert.Contains("text=\"x 3\"", play.Last("NumArrows"));
            Assert.Equal(3, play.Lines.Count(l => l == "sound arrowSwoosh"));
        }

        [Fact]
        public void TheFirstBalloonComesAt21SecondsDriftsFreezesWhilePausedAndGoesPastXMinus10()
        {
            // The balloon is read at 20.8 s and 21 s, twice 1 s apart in a pause at about 30.5 s,
            // then 2 s after resume and 8 s later.
            var play = new Play("load Level 41; wait 20.8; show Balloon(Clone); wait 0.2; show Balloon(Clone); show MovingObjSpawn; " +
                "wait 8.98; key Escape; wait 0.5; show Balloon(Clone); wait 1; show Balloon(Clone); click PResumeButton; wait 2; " +
                "show Balloon(Clone); wait 8; show Balloon(Clone)");
            var balloon = play.Shown("Balloon(Clone)");
            // At 20.8 s no balloon exists yet; at 21 s it has appeared at x 7.5 to 8.
            Assert.EndsWith("none", balloon[0]);
            Assert.InRange(At(balloon[1])[0], 7.5f, 8);
            Assert.InRange(At(play.Last("MovingObjSpawn"))[1], 0, 1.5f);
            // Two reads during the pause match, a read after resume lies further left, and the
            // last prints none.
            Assert.Equal(balloon[2], balloon[3]);
            Assert.True(At(balloon[4])[0] < At(balloon[3])[0]);
            Assert.EndsWith("none", balloon[5]);
        }

        [Fact]
        public void ABalloonHitAddsOneAndAFlyingTargetHitAddsTwo()
        {
            // Three balloons shot as they come keep the count above 0 when all five fruit men have sunk,
            // so the run lasts to the first normal target, a bird, at 440 s.
            const string shot = "drag 640 400 400 310";
            // The three shots fall at about 26.4 s, 46.9 s and 67.4 s, and the bird is read and
            // shot at about 442.3 s.
            var play = new Play($"load Level 41; wait 26.44; {shot}; wait 0.3; show NumArrows; show Balloon(Clone); wait 0.5; show Balloon(Clone); " +
                $"wait 19.66; {shot}; wait 20.46; {shot}; wait 374.92; show NumArrows; show Bird(Clone); drag 640 400 400 450; wait 0.3; " +
                "show NumArrows; wait 0.5; show Bird(Clone)");
            // The first balloon hit makes 3 + 1 = 4; two more make 6 and five sunk fruit men leave
            // 1; the bird hit adds 2 to give 3.
            Assert.Equal(new[] { "x 4", "x 1", "x 3" }, play.Shown("NumArrows").Select(l => l.Split('"')[1]));
            Assert.DoesNotContain("none", play.Shown("Balloon(Clone)")[0]);
            Assert.EndsWith("none", play.Last("Balloon(Clone)"));
            Assert.DoesNotContain("none", play.Shown("Bird(Clone)")[0]);
            Assert.EndsWith("none", play.Last("Bird(Clone)"));
        }

        [Fact]
        public void ABackgroundObjectAtXMinus16StartsAgainFromTheRightAndStopsWhilePaused()
        {
            // The cloud is read at 1 s, 2 s, 36 s and 38 s.
            var play = new Play("load Level 41; wait 1; show Cloud; wait 1; show Cloud; wait 34; show Cloud; wait 2; show Cloud");
            var cloud = play.Shown("Cloud").Select(l => At(l)[0]).ToList();
            // The first two reads, one second apart, must be equal.
            Assert.Equal(cloud[0], cloud[1]);
            Assert.InRange(cloud[2], 10, 25);
            // By 36 s it has restarted from the right, between x 10 and 25, and over the next 2 s
            // it moves left at 0.62 to 1.64 units a second.
            Assert.InRange((cloud[2] - cloud[3]) / 2, 31 / 50f, 41 / 25f);
        }

        [Fact]
        public void SunkFruitMenEmptyTheHeartsAndEndTheRunWithScoresSavedAndTheVideoContinues()
        {
            // From Saved, the fruit man is read at 50 s, the count and a heart at 60 s, and at 80
            // s the other hearts and the fail dialog, before the video is watched.
            var play = new Play("load Level 41; wait 50; show FruitMan; wait 10; show NumArrows; show Heart3; wait 20; " +
                "show Heart1; show Heart2; show PopUpScore; show PopUpHighScore; click FWatchVideo; wait 3; show ScoreCount", prefs: Saved);
            var man = At(play.Last("FruitMan"));
            // At 50 s the fruit man lies left of the middle and below y -1.
            Assert.True(man[0] > -8 && man[0] < -4 && man[1] < -1, play.Last("FruitMan"));
            Assert.Contains("text=\"x 2\"", play.Last("NumArrows"));
            foreach (var heart in new[] { "Heart3", "Heart2", "Heart1" }) Assert.Contains("fill=0 ", play.Last(heart));
            // The run ends with 7, which beats the saved high score of 5, so 7 is shown, submitted
            // and saved as the high score.
            Assert.Contains("text=\"Score : 7\"", play.Last("PopUpScore"));
            Assert.Contains("text=\"Meilleur score : 7\"", play.Last("PopUpHighScore"));
            Assert.Contains("leaderboard submit 7 PRACTICE_LEADERBOARD_ID", play.Lines);
            Assert.Contains("PracticeHighScore\ti 7", play.Prefs);
            Assert.Contains("ad rewarded", play.Lines);
            // After the rewarded video the score counter continues at 7.
            Assert.Contains("text=\"7\"", play.Last("ScoreCount"));
        }

        [Fact]
        public void AFruitManShotInTheFruitDiesAndItsFiftyPointsReachTheFailDialogAndTheLeaderboard()
        {
            // The shot at 20 s hits the fruit, the fruit man is read dead a second later, and by
            // 101 s the run has ended.
            var play = new Play("load Level 41; wait 20; drag 640 400 400 380; wait 1; show FruitMan; wait 80; show PopUpScore");
            Assert.Contains("anim=IsWalking,IsDead health=0", play.Last("FruitMan"));
            Assert.Contains("text=\"Score : 50\"", play.Last("PopUpScore"));
            Assert.Contains("leaderboard submit 50 PRACTICE_LEADERBOARD_ID", play.Lines);
            // The 50 points show in the dialog, go to the leaderboard and are saved.
            Assert.Contains("PracticeScore\ti 50", play.Prefs);
        }

        [Fact]
        public void TheFailDialogRetriesAfreshGoesToTheModePageAndHomeAndShowsTheLeaderboards()
        {
            // Each run ends within the wait before the next dialog click; Retry, the level page
            // button and Home each leave the fail dialog.
            var play = new Play("load Level 41; wait 80; click PracticeLeaderBoard; click SurvivalLeaderBoard; click FRetryButton; wait 3; " +
                "show ScoreCount; wait 80; click FLevelPageButton; wait 3; click 41; wait 83; click FHomeButton; wait 3", prefs: Saved);
            Assert.Contains("leaderboard show YOUR_PRACTICE_LEADERBOARD_ID", play.Lines);
            Assert.Contains("leaderboard show YOUR_SURVIVAL_LEADERBOARD_ID", play.Lines);
            // Retry starts at 0 although Saved holds a score of 7 to continue.
            Assert.Contains("text=\"0\"", play.Last("ScoreCount"));
            Assert.Equal(new[] { "StartScene", "Level 41", "Level 41", "ModePage", "Level 41", "StartScene" },
                play.Lines.Where(l => l.StartsWith("scene ")).Select(l => l.Substring(6)));
            // Three interstitial ads for the three exits from the fail dialog.
            Assert.Equal(3, play.Lines.Count(l => l == "ad interstitial"));
        }
    }
}
