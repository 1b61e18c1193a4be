/*
 * Plays Level 1 end to end from command scripts and checks its info panel, scoring, aiming limits,
 * win, fail, pause and dialog buttons, plus Level 6's counts and French text. A test may seed
 * saved prefs as key, tab, type letter and value, with pairs joined by a semicolon, then hands
 * Play one script and asserts on show lines, output and prefs. Shots repeats a drag with a 1 s
 * wait after each, and At reads position numbers out of show lines so arrows can be compared.
 */
using System.Linq;
using Xunit;

namespace Tests
{
    public class LevelTests
    {
        /// <summary>
        /// Shots("600 360 400 360", 3) gives three identical drags, each followed by 1 s of play.
        /// </summary>
        static string Shots(string drag, int count) => string.Concat(Enumerable.Repeat("drag " + drag + "; wait 1; ", count));

        /// <summary>Coordinate 1 (x) or 2 (y) of a show line's position.</summary>
        static float At(string line, int i) => float.Parse(line.Split('(', ',')[i], System.Globalization.CultureInfo.InvariantCulture);

        [Fact]
        public void ThreeHitsOnEachBullseyeWinLevelOneWithStarsAndOpenLevelTwo()
        {
            // The info panel is shown at 1.5 s, and one drag and 2 s pass. Then come three shots
            // at each of the aims y 360, 260 and 160, after which the win dialog and stars are
            // checked and CNextButton leads to the level page.
            var play = new Play("load Level 1; wait 1.5; show Inforamtion; show LevelNum; show NumofArrow; show Info; show TransBG; show NumArrows; "
                + "drag 600 360 400 360; wait 2; show NumArrows; " + Shots("600 360 400 360", 3) + Shots("600 360 400 260", 3) + Shots("600 360 400 160", 3)
                + "show ScoreCount; show rt1; show tower4; wait 4; show DialougeBoxLevelComplete; show Star 2Yell; show Star 3Yell; click CNextButton; wait 3; show 2");
            Assert.Contains("position=(0, 0.64, 0)", play.Last("Inforamtion"));
            Assert.Contains("text=\"Level : 1\"", play.Last("LevelNum"));
            Assert.Contains("text=\"Arrows : 24\"", play.Last("NumofArrow"));
            Assert.Contains("text=\"Target : 3\"", play.Last("Info"));
            Assert.Contains("visible=true", play.Last("TransBG"));
            // The comparison starts at text=, so only the count and its visibility matter: hidden
            // at 1.5 s, shown after the first drag.
            Assert.Equal(new[] { "text=\"23\" visible=false", "text=\"23\"" }, play.Shown("NumArrows").Select(l => l.Substring(l.IndexOf("text="))));
            // 450 divided by the +50 that rt1 shows is nine scoring hits.
            Assert.Contains("text=\"450\"", play.Last("ScoreCount"));
            Assert.Contains("text=\"+50\"", play.Last("rt1"));
            Assert.Equal("tower4: none", play.Last("tower4"));
            Assert.Contains("position=(0, 0, 0)", play.Last("DialougeBoxLevelComplete"));
            Assert.Contains("scale=(1, 1, 1)", play.Last("Star 2Yell"));
            Assert.Contains("scale=(0, 0, 0)", play.Last("Star 3Yell"));
            Assert.Contains("scene LevelPage", play.Output);
            Assert.Contains("enabled=true", play.Last("2"));
            // starvalue1 is saved as 3 and level as 2, which fits button 2 being enabled on the
            // level page.
            Assert.Contains("starvalue1\ti 3", play.Prefs);
            Assert.Contains("level\ti 2", play.Prefs);
        }

        [Fact]
        public void TheDragPullsUpToItsCapAimsWithinLimitsAndATapFiresNothing()
        {
            // A zero-length tap comes at 3.5 s, then level pulls of 100, 200 and 400 px, then aims
            // up to y 100 and y 0 with the hands shown after each.
            var play = new Play("load Level 1; wait 3.5; drag 600 360 600 360; wait 1; show NumArrows; "
                + Shots("600 360 500 360", 1) + Shots("600 360 400 360", 1) + Shots("600 360 200 360", 1)
                + Shots("600 360 400 100", 1) + "show Hands; " + Shots("600 360 400 0", 1) + "show Hands; screen");
            // 23 after the tap is the same count Level 1 shows before any shot, so the tap spent
            // no arrow; the five real drags then take it to 18.
            Assert.Contains("text=\"23\"", play.Shown("NumArrows")[0]);
            var arrows = play.Shown("arrow");
            // The 100 px pull's arrow lies short of the 200 px one in x.
            Assert.True(At(arrows[0], 1) < At(arrows[1], 1) && At(play.Shown("ArrowHead")[0], 2) < At(arrows[0], 2));
            // The 200 and 400 px pulls give the same arrow, so the pull stops at a cap of 200 px
            // or less.
            Assert.Equal(arrows[1], arrows[2]);
            // The hands match after aiming at y 100 and y 0, so the aim is already at its limit by
            // y 100.
            Assert.Equal(play.Shown("Hands")[0], play.Shown("Hands")[1]);
            Assert.Contains("text=\"18\"", play.Last("NumArrows"));
        }

        [Fact]
        public void OutOfArrowsWithTargetsStandingShowsTheFailDialog()
        {
            // 23 pulls of 10 px half a second apart spend the arrows with the targets still
            // standing; 4 s later the fail dialog is checked and FWatchVideo is clicked.
            var play = new Play("load Level 1; wait 3.5; " + string.Concat(Enumerable.Repeat("drag 600 360 590 360; wait 0.5; ", 23))
                + "wait 4; show DialougeBoxLevelFailed; show FailHeading; show FailText; show FRetryButton; click FWatchVideo; wait 2");
            Assert.Contains("position=(0, 0, 0)", play.Last("DialougeBoxLevelFailed"));
            // The heading can be any one of the four, so the test accepts each.
            Assert.Contains(new[] { "Don't Give Up !", "Oops !! Try again", "You Can do it !", "Keep Trying" }, h => play.Last("FailHeading").Contains(h));
            Assert.Contains("text=\"x 0\"", play.Last("FailText"));
            Assert.Contains("scale=(1, 1, 1)", play.Last("FRetryButton"));
            // Carriage returns are stripped so the ending compares the same under either line
            // ending; the rewarded ad comes before Level 1 reloads.
            Assert.EndsWith("ad rewarded\nscene Level 1\nquit\n", play.Output.Replace("\r", ""));
            Assert.Contains("Countinue\ti 1", play.Prefs);
        }

        [Fact]
        public void DialogButtonsLeaveForTheirScenesAndNeverLowerTheSavedLevel()
        {
            // This starts with level 5 and Countinue 1 saved, and clicks the dialog buttons in
            // turn, loading Level 1 again after each one that leaves it.
            var play = new Play("load Level 1; click ShareButton; click InviteButton; show FBEditor; click CReplayButton; wait 2; click CReplayButton; wait 2; "
                + "click CHomeButton; wait 2; load Level 1; click FLevelPageButton; wait 2; load Level 1; click FHomeButton; wait 2; load Level 1; click FRetryButton; wait 2",
                prefs: "level\ti 5; Countinue\ti 1");
            Assert.Contains("share=true invite=true", play.Last("FBEditor"));
            // Skip(2) drops the first two scene or ad lines before those the clicks give.
            var scenes = play.Lines.Where(l => l.StartsWith("scene ") || l.StartsWith("ad ")).Skip(2);
            // Read in pairs: the first CReplayButton gives an interstitial and Level 1, and the
            // second gives only Level 1. CHome, FLevelPage, FHome and FRetry each give an
            // interstitial and their scene, and each load in between adds scene Level 1.
            Assert.Equal(new[] { "ad interstitial", "scene Level 1", "scene Level 1", "ad interstitial", "scene StartScene", "scene Level 1", "ad interstitial",
                "scene LevelPage", "scene Level 1", "ad interstitial", "scene StartScene", "scene Level 1", "ad interstitial", "scene Level 1" }, scenes);
            // The saved level stays 5 after replaying Level 1, and Countinue is reset to 0.
            Assert.Contains("level\ti 5", play.Prefs);
            Assert.Contains("Countinue\ti 0", play.Prefs);
        }

        [Fact]
        public void PauseStopsPlayAndTheBackgroundUntilTheDialogHasGone()
        {
            // Pauses at 3.5 s and checks that the background stands still over 1 s. It drags while
            // paused, resumes, and checks the fade and the dialog moving off, then uses the pause,
            // replay and home buttons.
            var play = new Play("load Level 1; wait 3.5; key Escape; wait 2; show DialougeBoxPause; show Background; wait 1; show Background; drag 600 360 400 360; "
                + "click PResumeButton; wait 0.6; show TransBG; wait 1; show DialougeBoxPause; show TransBG; show Background; show Pmesh; show NumArrows; "
                + "click PauseButton; wait 1.5; click PReplayButton; wait 1; click PHomeButton; wait 1");
            Assert.Contains("position=(0, 0, 0)", play.Shown("DialougeBoxPause")[0]);
            Assert.Equal(play.Shown("Background")[0], play.Shown("Background")[1]);
            // After resuming the background moves again, so its third line differs.
            Assert.NotEqual(play.Shown("Background")[1], play.Shown("Background")[2]);
            // TransBG is visible 0.6 s after resuming and hidden 1 s later, once the dialog sits
            // at y -2.
            Assert.Equal(new[] { "true", "false" }, play.Shown("TransBG").Select(l => l.Split("visible=")[1]));
            Assert.Contains("position=(0, -2, 0)", play.Last("DialougeBoxPause"));
            Assert.Contains("layer=Player order=2", play.Last("Pmesh"));
            // The count is still 23, so the drag made during the pause fired nothing.
            Assert.Contains("text=\"23\"", play.Last("NumArrows"));
            // The output ends with the replay's reload, then a click sound and the move to
            // StartScene from PHomeButton.
            Assert.EndsWith("scene Level 1\nsound click\nscene StartScene\nquit\n", play.Output.Replace("\r", ""));
        }

        [Fact]
        public void LaterLevelsCountEnemiesShowTheFirstWaveAndSpeakTheSavedLanguage()
        {
            var play = new Play("load Level 6; wait 3.1; show LevelNum; show WaveNumber; show Info; show CompleteHeading; show SaveMe; show EnemySpawner; wait 1; show Inforamtion",
                prefs: "CurrentLanguage\ts fr");
            Assert.Contains("text=\"Niveau : 6\"", play.Last("LevelNum"));
            // At 3.1 s LevelNum already holds its French text, though its scale is 0.
            Assert.Contains("scale=(0, 0, 0)", play.Last("LevelNum"));
            Assert.Contains("scale=(1, 1, 1) text=\"Vague : 1\"", play.Last("WaveNumber"));
            // Level 6 reports an enemy count of 12 where Level 1 reports a target count.
            Assert.Contains("text=\"Ennemis : 12\"", play.Last("Info"));
            Assert.Contains("text=\"Niveau terminé\"", play.Last("CompleteHeading"));
            Assert.Contains("text=\"Sauve-moi\"", play.Last("SaveMe"));
            Assert.DoesNotContain("none", play.Last("EnemySpawner"));
            // At 4.1 s the info panel sits at y 2, unlike Level 1's y 0.64 at 1.5 s.
            Assert.Contains("position=(0, 2, 0)", play.Last("Inforamtion"));
        }
    }
}
