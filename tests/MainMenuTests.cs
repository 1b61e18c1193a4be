/*
 * Drives the start scene's menu through command scripts run by Play and checks the printed object
 * states: the intro tweens, the exit and about pop-ups, link clicks, the setting spread, the sound
 * and music toggles, and language choice. Each Play runs the game to its end before any assertion,
 * so checks read captured lines: Shown gives one object's printed states in order, Last the final
 * one. Saved values go in and come back through the prefs text, one key, tab, type letter and
 * value per line. Expected words come from the built language tables, so table edits don't break
 * these tests.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace Tests
{
    public class MainMenuTests
    {
        /// <summary>The text of key in the language table of code, as the program reads it.</summary>
        static string Word(string code, string key) =>
            File.ReadLines(Path.Combine(AppContext.BaseDirectory, "Resources", "Localization", "Language." + code + ".txt"))
                .First(l => l.StartsWith(key + "\t")).Split('\t')[1];

        [Fact]
        public void IntroGrowsTheButtonsSettlesThemAndStartsThePromoTweens()
        {
            // The first ModePage read at 0.48 s catches the grow partway, at 1.19, and the read
            // 1.5 s later has settled to 1; TempleRun is read twice 0.2 s apart to see its looping
            // promo tween go from 1.05 to 1.03.
            var play = new Play("wait 0.48; show ModePage; wait 1.5; show ModePage; show MusicButton; show TempleRun; wait 0.2; show TempleRun");
            Assert.Contains("scale=(1.19, 1.19, 1.19)", play.Shown("ModePage")[0]);
            Assert.Contains("scale=(1, 1, 1)", play.Last("ModePage"));
            Assert.Contains("scale=(1, 1, 1)", play.Last("MusicButton"));
            Assert.Contains("scale=(1.05, 1.05, 1.05)", play.Shown("TempleRun")[0]);
            Assert.Contains("scale=(1.03, 1.03, 1.03)", play.Last("TempleRun"));
        }

        [Fact]
        public void ExitPopUpOpensOnEscapeAndExitButtonClosesOnNoAndYesQuits()
        {
            string[] parts = { "ExitPopUp", "ExitHeading", "WantToExitText", "RateIt", "Yes", "No" };
            // Escape opens the pop-up and every part is shown open, No closes it and the parts are
            // shown again, then ExitButton reopens it and Yes is clicked before a final show
            // ModePage.
            var play = new Play("key Escape; wait 1.5; show BlurBG; " + string.Join("; ", parts.Select(p => "show " + p)) +
                "; click No; wait 0.5; show BlurBG; " + string.Join("; ", parts.Select(p => "show " + p)) +
                "; click ExitButton; wait 1.5; show Yes; click Yes; show ModePage");
            // Each part's first line is the open state and its second the closed one; Yes is shown
            // a third time after the reopening.
            foreach (var part in parts)
            {
                Assert.Contains("scale=(1, 1, 1)", play.Shown(part)[0]);
                Assert.Contains("scale=(0, 0, 0)", play.Shown(part)[1]);
            }
            // The blur behind the pop-up turns on with it and off again on No.
            Assert.Contains("visible=true", play.Shown("BlurBG")[0]);
            Assert.Contains("visible=false", play.Shown("BlurBG")[1]);
            Assert.Contains("scale=(1, 1, 1)", play.Last("Yes"));
            // No ModePage line at all means the game had already quit on Yes, so the last show
            // printed nothing.
            Assert.Empty(play.Shown("ModePage"));
        }

        [Fact]
        public void LinksOpenTheirAddressesAndAboutOpensAndClosesItsPopUp()
        {
            // Five link clicks, then About opened, shown after 0.5 s, closed by clicking the
            // pop-up itself, and shown again.
            var play = new Play("click RateIt; click MoreGamesButton; click PrivacyButton; click TempleRun; click BabyDragon; " +
                "click AboutButton; wait 0.5; show PopUp; click PopUp; wait 0.5; show PopUp");
            // The url lines must be exactly these five in click order; the About clicks open no
            // address.
            Assert.Equal(new[]
            {
                "url https://play.google.com/store/apps/details?id=com.example.stickmanwar",
                "url https://play.google.com/store/apps/developer?id=Example+Games",
                "url https://sites.google.com/site/exampleprivacypolicy/",
                "url https://play.google.com/store/apps/details?id=com.example.templedancer",
                "url https://play.google.com/store/apps/details?id=com.example.dragonworld",
            }, play.Lines.Where(l => l.StartsWith("url ")));
            Assert.Contains("scale=(1, 1, 1)", play.Shown("PopUp")[0]);
            Assert.Contains("scale=(0, 0, 0)", play.Last("PopUp"));
        }

        [Fact]
        public void SettingButtonSpreadsItsButtonsOverTimeAndStacksThemAgain()
        {
            // AboutButton is read 0.06 s and 0.46 s after the first click to see it still moving;
            // the second SettingButton click brings all three buttons back to one spot.
            var play = new Play("click SettingButton; wait 0.06; show AboutButton; wait 0.4; show AboutButton; show AudioButton; show MusicButton; " +
                "click SettingButton; wait 0.5; show AboutButton; show AudioButton; show MusicButton");
            Assert.Contains("position=(-1.01, -0.65, 0)", play.Shown("AboutButton")[0]);
            Assert.Contains("position=(-0.94, -0.72, 0)", play.Shown("AboutButton")[1]);
            Assert.Contains("position=(-0.91, -0.46, 0)", play.Shown("AudioButton")[0]);
            Assert.Contains("position=(-1.21, -0.75, 0)", play.Shown("MusicButton")[0]);
            // The three buttons share one stacked position after the second click.
            foreach (var name in new[] { "AboutButton", "AudioButton", "MusicButton" })
                Assert.Contains("position=(-1.23, -0.45, 0)", play.Last(name));
        }

        [Fact]
        public void SoundButtonSwitchesTheClickSoundsAndSavesIt()
        {
            // AudioButton is clicked twice, with an AboutButton click after each toggle to test
            // whether a click sound is made.
            var play = new Play("click AudioButton; show AudioButton; click AboutButton; click AudioButton; show AudioButton; click AboutButton");
            // The first toggle shows the off sprite, the second the on sprite again.
            Assert.Contains("sprite=sound off 1", play.Shown("AudioButton")[0]);
            Assert.Contains("sprite=sound on 1", play.Last("AudioButton"));
            // Only two of the four clicks print a click sound, and the saved Sound value after
            // both toggles is 0.
            Assert.Equal(2, play.Lines.Count(l => l == "sound click"));
            Assert.Contains("Sound\ti 0", play.Prefs);
        }

        [Fact]
        public void MusicButtonMutesTheMusicWhichOutlivesSceneLoadsAndStaysOne()
        {
            // Music is saved as 1; the button and manager are read, the button clicked, then the
            // manager read again after loading Samples, and a screen listing is taken after
            // StartScene loads again.
            var play = new Play("show MusicButton; show MusicManager; click MusicButton; show MusicButton; load Samples; show MusicManager; " +
                "load StartScene; screen", prefs: "Music\ti 1");
            Assert.Contains("sprite=music off 1", play.Shown("MusicButton")[0]);
            // With Music saved as 1 the manager starts muted; the click flips both the sprite and
            // mute, and saves Music as 0.
            Assert.Contains("mute=true", play.Shown("MusicManager")[0]);
            Assert.Contains("sprite=music on 1", play.Last("MusicButton"));
            Assert.Contains("mute=false", play.Shown("MusicManager")[1]);
            // Two shows plus the one line in the final screen listing make three, so reloading
            // StartScene did not add a second manager.
            Assert.Equal(3, play.Shown("MusicManager").Count);
            Assert.Contains("Music\ti 0", play.Prefs);
        }

        [Fact]
        public void LanguagePopUpSwitchesLanguageRelabelsTheMenuAndPicksTheFonts()
        {
            // The language pop-up opens, Escape is pressed over it, then buttons 1 and 6 in the
            // pop-up pick two languages in turn before BackButton closes it.
            var play = new Play("click LanguageButton; wait 0.7; show LangPopUp; show BlurBG; key Escape; wait 1.5; show ExitPopUp; " +
                "click 1; show PrivacyButton; show AboutText; click 6; show LanguageText; show GameName; show PrivacyButton; show MoreGamesButton; " +
                "show ExitHeading; show WantToExitText; show FConnect; show AboutText; click BackButton; wait 0.5; show LangPopUp; show BlurBG");
            Assert.Contains("scale=(1, 1, 1)", play.Shown("LangPopUp")[0]);
            Assert.Contains("visible=true", play.Shown("BlurBG")[0]);
            // Escape pressed while the language pop-up is open leaves the exit pop-up closed.
            Assert.Contains("scale=(0, 0, 0)", play.Last("ExitPopUp"));
            // Button 1 picks the hi table and the Hindi font for the relabelled texts.
            Assert.Contains($"text=\"{Word("hi", "Privacy Policy")}\" font=Hindi", play.Shown("PrivacyButton")[0]);
            Assert.Contains("font=Hindi", play.Shown("AboutText")[0]);
            Assert.Contains($"text=\"{Word("de", "Language")}\"", play.Last("LanguageText"));
            // Button 6 picks de, with its own title sprite and the Other font on every relabelled
            // text below.
            Assert.Contains("sprite=German", play.Last("GameName"));
            foreach (var (name, key) in new[] { ("PrivacyButton", "Privacy Policy"), ("MoreGamesButton", "More Games"), ("ExitHeading", "EXIT"),
                ("WantToExitText", "DO YOU WANT TO EXIT ?"), ("FConnect", "Connect") })
                Assert.Contains($"text=\"{Word("de", key)}\" font=Other", play.Last(name));
            // Both the pop-up's button index and the language code are saved.
            Assert.Contains("Language\ti 6", play.Prefs);
            Assert.Contains("CurrentLanguage\ts de", play.Prefs);
            Assert.Contains("scale=(0, 0, 0)", play.Last("LangPopUp"));
            Assert.Contains("visible=false", play.Last("BlurBG"));
        }

        /// <summary>
        /// LANG sets the machine language of the run; with nothing saved the game derives a code
        /// and saves it (de_DE to de, empty to en, zh_CN to zh-CHS), while a saved fr wins over a
        /// German machine and shows the english title sprite.
        /// </summary>
        [Theory]
        [InlineData("de_DE.UTF-8", null, "de", "German")]
        [InlineData("", null, "en", "english")]
        [InlineData("zh_CN.UTF-8", null, "zh-CHS", "chinese simp")]
        [InlineData("de_DE.UTF-8", "CurrentLanguage\ts fr", "fr", "english")]
        public void FirstStartTakesTheMachinesLanguageAndLaterTheSavedOne(string lang, string prefs, string code, string sprite)
        {
            var play = new Play("show GameName; load ModePage; show ModeTitle", prefs, lang);
            Assert.EndsWith("sprite=" + sprite, play.Last("GameName"));
            Assert.Contains("CurrentLanguage\ts " + code, play.Prefs);
            // ModeTitle is read after ModePage loads, with the text from the chosen code's table.
            Assert.Contains($"text=\"{Word(code, "Mode")}\"", play.Last("ModeTitle"));
        }

        [Fact]
        public void FacebookShowsConnectOnlyAndItsClickAsksForALogin()
        {
            // Only the Connect button is visible; FLike prints none, and clicking Connect sets the
            // editor's login flag.
            var play = new Play("click FConnect; show FBEditor; show FConnect; show FLike");
            Assert.Contains("login=true", play.Last("FBEditor"));
            Assert.Contains("visible=true", play.Last("FConnect"));
            Assert.Equal("FLike: none", play.Last("FLike"));
        }
    }
}
