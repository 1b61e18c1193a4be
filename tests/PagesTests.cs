/*
 * Checks the mode page and the level page through command scripts run by Play, mostly with German
 * saved so the printed texts show the saved language is used. Scenes pulls the loaded scene names
 * from the "scene " lines, Field pulls one key's value from a show line, and Level reads one level
 * button's block from a screen listing. The tests cover the mode page intro and help box, which
 * scene each button loads, the loading bar, locks and stars from saved progress, and the drag
 * scrolling of the level list.
 */
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests
{
    public class PagesTests
    {
        /// <summary>
        /// Saved-prefs text that makes German the current language.
        /// </summary>
        const string German = "CurrentLanguage\ts de";

        static string[] Scenes(Play play) => play.Lines.Where(l => l.StartsWith("scene ")).Select(l => l.Substring(6)).ToArray();

        /// <summary>The value shown for name in a show line, without quotes.</summary>
        static string Field(string line, string name) => Regex.Match(line, name + "=\"?(.*?)\"?(?= \\w+=|$)").Groups[1].Value;

        /// <summary>Level button n's line, then its label's and its stars' sprites, from a `screen` listing.</summary>
        static string[] Level(Play play, int n)
        {
            // Starts at the first line beginning "n: " and takes it with the next four, which the
            // callers treat as the button line, its label line and three star lines; "1: " does
            // not match "11: ".
            var lines = play.Lines.SkipWhile(l => !l.StartsWith(n + ": ")).Take(5).ToArray();
            // The three star lines are reduced to their sprite names joined by commas, e.g.
            // "starYel, half star, starGrey".
            return new[] { lines[0], lines[1], string.Join(", ", lines.Skip(2).Select(l => Field(l, "sprite"))) };
        }

        [Fact]
        public void ThePlayButtonOpensTheModePageWithItsIntroInTheSavedLanguage()
        {
            // Countinue saved as 1 is reset to 0 once the play button has opened the mode page.
            var play = new Play("wait 2; click ModePage; wait 2; screen", "Countinue\ti 1; " + German);
            Assert.Equal("ModePage", Scenes(play).Last());
            Assert.Contains("Countinue\ti 0", play.Prefs);
            // After the intro each mode button stands at its own position at full scale.
            Assert.StartsWith("LevelButton: position=(-0.9, -0.4, 0) scale=(1, 1, 1)", play.Last("LevelButton"));
            Assert.StartsWith("PracticeMode: position=(0, 0.2, 0) scale=(1, 1, 1)", play.Last("PracticeMode"));
            Assert.StartsWith("EndLessButton: position=(0.9, -0.4, 0) scale=(1, 1, 1)", play.Last("EndLessButton"));
            Assert.Contains("scale=(1, 1, 1)", play.Last("BackButton") + play.Last("HelpButton"));
            // The help back button and the dot stay hidden while help is closed.
            Assert.Contains("scale=(0, 0, 0)", play.Last("HelpBackButton") + play.Last("WhiteDot"));
            foreach (var text in new[] { "Reise", "Überleben", "Training", "Modus" }) Assert.Contains($"text=\"{text}\"", play.Output);
            // Each of the two German labels appears on exactly six printed lines.
            Assert.Equal(6, play.Lines.Count(l => l.EndsWith("text=\"Pfeil\"")));
            Assert.Equal(6, play.Lines.Count(l => l.EndsWith("text=\"Schaden\"")));
        }

        [Fact]
        public void HelpOpensOverTheModeButtonsAndClosesOnAClick()
        {
            var play = new Play("load ModePage; wait 2; click HelpButton; wait 2; show ModeTitle; show Charcter; show BlurBg; show LevelButton; show HelpBox; "
                + "click HelpBox; wait 2; show ModeTitle; show BlurBg; show LevelButton; show HelpBox", German);
            // The title reads Hilfe while help is open and Modus after it closes.
            Assert.Equal(new[] { "Hilfe", "Modus" }, play.Shown("ModeTitle").Select(l => Field(l, "text")));
            // The character sprite is one of three, so any of them passes.
            Assert.Matches("sprite=(bomber|spearman|zombie) ", play.Last("Charcter"));
            Assert.Equal(new[] { "true", "false" }, play.Shown("BlurBg").Select(l => Field(l, "visible")));
            // The level button shrinks to 0 while help is open and returns to full scale after.
            Assert.Equal(new[] { "(0, 0, 0)", "(1, 1, 1)" }, play.Shown("LevelButton").Select(l => Field(l, "scale")));
            // The help box sits at the origin while open and is moved to y 5 when closed.
            Assert.Equal(new[] { "(0, 0, 0)", "(0, 5, 0)" }, play.Shown("HelpBox").Select(l => Field(l, "position")));
        }

        [Fact]
        public void ModeButtonsLoadTheirScenesAndModesWithTheLoadingBar()
        {
            var play = new Play("load ModePage; click BackButton; load ModePage; click LevelButton; load ModePage; "
                + "click 41; show LoadingText; wait 0.02; show Slider; wait 0.02; show Slider; wait 1; load ModePage; click 0; wait 1", German);
            // Each button's scene follows a ModePage load: BackButton goes to StartScene,
            // LevelButton to LevelPage, button 41 to Level 41 and button 0 to Level 0.
            Assert.Equal(new[] { "StartScene", "ModePage", "StartScene", "ModePage", "LevelPage", "ModePage", "Level 41", "ModePage", "Level 0" }, Scenes(play));
            Assert.EndsWith("text=\"Wird geladen...\"", play.Last("LoadingText"));
            // Two reads of the loading bar 0.02 s apart show it rising from 0.17 to 0.33.
            Assert.Equal(new[] { "0.17", "0.33" }, play.Shown("Slider").Select(l => Field(l, "value")));
        }

        [Fact]
        public void LevelButtonsShowLocksAndStarsFromSavedProgress()
        {
            // With no saved progress only level 1 is enabled; clicking locked level 2 leaves
            // LevelPage as the last scene.
            var fresh = new Play("load LevelPage; wait 0.1; screen; click 2; wait 1");
            Assert.Contains("enabled=true", Level(fresh, 1)[0]);
            foreach (int n in new[] { 2, 40 })
            {
                Assert.Contains("sprite=lock fill=1 visible=true enabled=false", Level(fresh, n)[0]);
                Assert.EndsWith("text=\"\"", Level(fresh, n)[1]);
            }
            Assert.Equal("LevelPage", Scenes(fresh).Last());

            // level 4 opens levels 1 to 4, and starvalue n sets level n's stars: 5 gives three
            // yellow, 3 gives two yellow and a grey, 2 gives a yellow, a half and a grey.
            var saved = new Play("load LevelPage; wait 0.1; screen", "level\ti 4; starvalue1\ti 5; starvalue2\ti 2; starvalue3\ti 3");
            Assert.EndsWith("text=\"4\"", Level(saved, 4)[1]);
            Assert.Contains("sprite=lock", Level(saved, 5)[0]);
            Assert.Equal("starYel, starYel, starYel", Level(saved, 1)[2]);
            Assert.Equal("starYel, half star, starGrey", Level(saved, 2)[2]);
            Assert.Equal("starYel, starYel, starGrey", Level(saved, 3)[2]);
        }

        [Fact]
        public void LevelPageLoadsAnOpenLevelOrGoesBack()
        {
            // BackButton on LevelPage returns to ModePage, and open level 1 loads its scene with
            // the German loading text.
            var play = new Play("load LevelPage; click BackButton; load LevelPage; click 1; show LoadingText; wait 1", German);
            Assert.Equal(new[] { "StartScene", "LevelPage", "ModePage", "LevelPage", "Level 1" }, Scenes(play));
            Assert.EndsWith("text=\"Wird geladen...\"", play.Last("LoadingText"));
        }

        [Fact]
        public void DraggingScrollsTheLevelListAndTheDotFollowsWithinItsRange()
        {
            // Two leftward drags of 800 px, then three rightward ones, with the list and the dot
            // read between them.
            var play = new Play("load LevelPage; drag 900 300 100 300; show Scroll View; show Dot; drag 900 300 100 300; show Dot; "
                + "drag 100 300 900 300; drag 100 300 900 300; drag 100 300 900 300; show Dot");
            Assert.StartsWith("Scroll View: position=(-800, 0, 0)", play.Last("Scroll View"));
            // Each drag moves the dot by 40: right to 20 and 60, then three steps back from 60 to
            // -60.
            Assert.Equal(new[] { "(20, -200, 0)", "(60, -200, 0)", "(-60, -200, 0)" }, play.Shown("Dot").Select(l => Field(l, "position")));
        }
    }
}
