/*
 * Plays survival mode, Level 0, through command scripts and checks the board texts in the saved
 * language, which enemy kinds spawn over time, how the moving spawns stop, pause and resume, and
 * the saving of scores at the end of a run. Position reads x and y from a show line for the
 * distance checks.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests
{
    public class SurvivalTests
    {
        [Fact]
        public void SurvivalFromTheModePageReadsItsBoardInTheSavedLanguageWithUnlimitedArrows()
        {
            // Button 0 on the mode page opens Level 0; the board is read in German and three drags
            // each fire an arrow.
            var play = new Play("load ModePage; wait 2; click 0; wait 4; show LevelNum; show NumofArrow; show Info; show Background; " +
                "drag 300 300 100 300; wait 1; drag 300 300 100 300; wait 1; drag 300 300 100 300", prefs: "CurrentLanguage\ts de");
            Assert.Contains("scene Level 0", play.Output);
            Assert.Contains("text=\"Überleben Modus\"", play.Last("LevelNum"));
            Assert.Contains("text=\"Pfeile Unbegrenzt\"", play.Last("NumofArrow"));
            Assert.Contains("text=\"Bekämpfe die Gegner und überlebe!\"", play.Last("Info"));
            // The background is one of three sprites.
            Assert.Matches("sprite=BG[123] ", play.Last("Background"));
            Assert.Equal(3, play.Lines.Count(l => l == "sound arrowSwoosh"));
        }

        [Fact]
        public void SurvivalSpawnsEachMissingKindByTierAndHoldsTheMovingSpawnsWhilePlatformsLive()
        {
            // Two screen listings, at 0.1 s and at about 140 s.
            var play = new Play("load Level 0; wait 0.1; screen; wait 140; screen");
            var lines = play.Lines.ToList();
            // The last MusicManager line is taken as the start of the second listing, splitting
            // the lines into the first listing and the second.
            int second = lines.FindLastIndex(l => l.StartsWith("MusicManager: "));
            // The first listing has exactly one archer clone, at (14, -0.5).
            Assert.Single(lines.Take(second), l => l.StartsWith("ArcherNewWithBow(Clone): position=(14, -0.5, 0)"));
            // Easy archers, bombers and swordsmen; a spearman from normal; a witch from medium; a ninja, zombie and boss from hard.
            var found = new[] { "Archer[NH]", "Bomber[AH]", "Sword|Swoard", "SpearMan[AH]|SpearShield", "WitchMan", "Ninja(Helmet)?\\(", "Zombie\\(", "EnemyBoss" }
                .Select(kind => lines.FindIndex(second, l => Regex.IsMatch(l, "^(" + kind + ")"))).ToList();
            // FindIndex from the second listing gives -1 for a pattern with no line there, so
            // every kind must have spawned; alternatives cover different spellings of one kind.
            Assert.DoesNotContain(-1, found);
            // The three moving spawns wait while theirs live; the high one stops 8 or 9 from the player.
            var platforms = lines.Skip(second).Where(l => l.Contains("Platform(Clone)")).Select(Position).ToList();
            // The second listing holds three platform clones, one at y 1.6.
            Assert.Equal(3, platforms.Count);
            var high = Assert.Single(platforms, p => p.y == 1.6f);
            var player = Position(play.Last("Player"));
            // Straight-line distance in x and y between that platform and the player, which must
            // be 8 or 9 within 0.05.
            double distance = Math.Sqrt(Math.Pow(high.x - player.x, 2) + Math.Pow(high.y - player.y, 2));
            Assert.True(Math.Abs(distance - 8) < 0.05 || Math.Abs(distance - 9) < 0.05, "stopped at " + distance);
        }

        [Fact]
        public void SurvivalPauseFreezesResumesReplaysAndGoesHome()
        {
            // Paused at 4 s, the background is read at 7 s and 8 s, then 1.5 s after resume; the
            // script then reopens pause, replays, resumes just after reopening, and finally goes
            // home.
            var play = new Play("load Level 0; wait 4; key Escape; wait 3; show Background; show TransBG; wait 1; show Background; " +
                "click PResumeButton; wait 1.5; show DialougeBoxPause; show Background; click PauseButton; wait 3; show DialougeBoxPause; " +
                "click PReplayButton; wait 5; click PauseButton; wait 1.7; click PResumeButton; wait 1.5; show DialougeBoxPause; click PauseButton; wait 3; click PHomeButton; wait 1.5");
            var background = play.Shown("Background");
            // Equal reads while paused, a different one after resume.
            Assert.Equal(background[0], background[1]);
            Assert.NotEqual(background[1], background[2]);
            Assert.Contains("visible=true", play.Last("TransBG"));
            // A resume clicked just after the dialog has opened closes it all the same.
            Assert.Equal(new[] { "DialougeBoxPause: position=(0, -2, 0) scale=(1, 1, 1)", "DialougeBoxPause: position=(0, 0, 0) scale=(1, 1, 1)", "DialougeBoxPause: position=(0, -2, 0) scale=(1, 1, 1)" }, play.Shown("DialougeBoxPause"));
            // Replay reloads Level 0 and Home returns to StartScene.
            Assert.Equal(new[] { "scene StartScene", "scene Level 0", "scene Level 0", "scene StartScene" }, play.Lines.Where(l => l.StartsWith("scene ")));
        }

        [Fact]
        public void SurvivalEndSavesTheScoresAndWatchVideoContinuesWhereRetryStartsAfresh()
        {
            // Saved: score 40 to continue, high score 30; the run ends within 250 s, the video
            // continues it, it ends again, then Retry is clicked.
            var play = new Play("load Level 0; wait 1; show ScoreCount; wait 250; show PopUpScore; show PopUpHighScore; show FLeaderBoard; " +
                "click FLeaderBoard; click FWatchVideo; wait 3; show ScoreCount; wait 250; show PopUpHighScore; click FRetryButton; wait 3",
                prefs: "CurrentLanguage\ts de; Countinue\ti 1; SurvivalScore\ti 40; SurvivalHighScore\ti 30");
            // Every score counter read shows the continued 40.
            Assert.All(play.Shown("ScoreCount"), l => Assert.Contains("text=\"40\"", l));
            Assert.Contains("text=\"Punkte : 40\"", play.Last("PopUpScore"));
            // 40 beats the saved 30, so both dialogs show 40 as the high score.
            Assert.All(play.Shown("PopUpHighScore"), l => Assert.Contains("text=\"Highscore : 40\"", l));
            Assert.Contains("scale=(1, 1, 1)", play.Last("FLeaderBoard"));
            // The high score of 40 goes to the leaderboard once: the second end, at 40 again, beats nothing.
            Assert.Single(play.Lines, l => l.StartsWith("leaderboard submit"));
            Assert.Contains("leaderboard submit 40 SURVIVAL_LEADERBOARD_ID", play.Lines);
            Assert.Contains("leaderboard show YOUR_SURVIVAL_LEADERBOARD_ID", play.Lines);
            Assert.Contains("ad rewarded", play.Lines);
            Assert.Equal(4, play.Lines.Count(l => l.StartsWith("scene ")));
            Assert.Contains("SurvivalScore\ti 40", play.Prefs);
            Assert.Contains("SurvivalHighScore\ti 40", play.Prefs);
            // By the end Countinue, saved as 1, is 0.
            Assert.Contains("Countinue\ti 0", play.Prefs);
        }

        static (float x, float y) Position(string line)
        {
            // The two groups are the first two numbers after "position=(".
            var m = Regex.Match(line, @"position=\((\S+), (\S+),");
            return (float.Parse(m.Groups[1].Value, CultureInfo.InvariantCulture), float.Parse(m.Groups[2].Value, CultureInfo.InvariantCulture));
        }
    }
}
