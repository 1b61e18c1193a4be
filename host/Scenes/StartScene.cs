/*
 * Builds the main menu in code: a music player and the sign-in flags object at the scene root,
 * then a UI Root whose MainSceneManager holds MainSceneBuutons, the click target of most buttons.
 * Widgets are made first and the language scripts second, because those scripts are handed
 * references to the labels, buttons and title built before them. The two closing loops sweep
 * everything under UI Root, inactive objects included, so they must stay last to reach every label
 * and click sound.
 */
using SydeVio;
using UnityEngine;

namespace Host
{
    public static partial class Scenes
    {
        /// <summary>
        /// The main menu: its buttons, the exit, language and about pop-ups (all at scale 0 until they open),
        /// the setting, sound and music buttons, the Facebook buttons and the music player.
        /// </summary>
        static partial void StartScene()
        {
            // These objects are made outside UI Root, so the closing loops give them no font or
            // sound scripts.
            var music = Obj("MusicManager");
            Add<AudioSource>(music);
            Add<MusicManager>(music);
            Add<FBEditor>(Obj("FBEditor"));

            var root = Obj("UI Root");
            var manager = Obj("MainSceneManager", root);
            var menu = Add<MainSceneBuutons>(manager);
            Sprite("BlurBG", root).enabled = false;
            var title = Sprite("GameName", root, "english", scale: 0);
            // The title carries both a UISprite and a SpriteRenderer showing "english";
            // LoadLanguage below gets the renderer as its GameName.
            var titleArt = Add<SpriteRenderer>(title.gameObject, r => r.sprite = Asset<Sprite>("english"));
            Button("ModePage", root, menu, "OnModePageButtonClick", scale: 0);
            Button("ExitButton", root, menu, "OnExitButtonScript", scale: 0);
            var privacy = Button("PrivacyButton", root, menu, "PrivacyButtonClick", scale: 0);
            var moreGames = Button("MoreGamesButton", root, menu, "MoreGameClick", scale: 0);
            Button("LanguageButton", root, menu, "LanguageButtonClick", scale: 0);
            // Each name is both the button's sprite and the method it calls on menu; its
            // TweenScale is off until something enables it, then swings toward 1.1 and back.
            foreach (var name in new[] { "TempleRun", "BabyDragon" })
                Add<TweenScale>(Button(name, root, menu, name, scale: 0), t => { t.enabled = false; t.style = UITweener.Style.PingPong; t.to = Vector3.one * 1.1f; });

            // The setting button spreads and stacks these three; they start stacked.
            var setting = Button("SettingButton", root, null, null, scale: 0);
            // The button is made with no target, so Button wires nothing; the SettingButton script
            // is added to the button itself and then named in the delegate. The audio and music
            // buttons below are built in the same order.
            setting.GetComponent<UIButton>().onClick.Add(new EventDelegate(Add<SettingButton>(setting), "OnSettingButtonClick"));
            Button("AboutButton", root, menu, "AboutButtonClick", -1.23f, -0.45f, 0);
            var audio = Button("AudioButton", root, null, null, -1.23f, -0.45f, 0);
            audio.GetComponent<UIButton>().onClick.Add(new EventDelegate(Add<Sound>(audio), "Sound_Click"));
            var musicButton = Button("MusicButton", root, null, null, -1.23f, -0.45f, 0);
            musicButton.GetComponent<UIButton>().onClick.Add(new EventDelegate(Add<Music>(musicButton), "Music_Click"));

            Sprite("ExitPopUp", root, scale: 0);
            var exitHeading = Label("ExitHeading", root, "EXIT", scale: 0).gameObject;
            var doYou = Label("WantToExitText", root, "DO YOU WANT TO EXIT ?", scale: 0).gameObject;
            Button("RateIt", root, menu, "OnRateItButtonClick", scale: 0);
            Button("Yes", root, menu, "OnYesButtonClick", scale: 0);
            Button("No", root, menu, "OnNoButtonClick", scale: 0);

            // The about pop-up is itself a button whose click goes to AboutPopUpClick; its text is
            // a child TextMesh, and the hindiFont script on it is given both fonts.
            var about = Button("PopUp", root, menu, "AboutPopUpClick", scale: 0);
            Add<hindiFont>(Add<TextMesh>(Obj("AboutText", about), t => t.text = "Stickman Archery").gameObject,
                f => { f.chanakyaFont = Asset<Font>("Hindi"); f.otherFont = Asset<Font>("Other"); });

            var langPopUp = Sprite("LangPopUp", root, scale: 0).gameObject;
            var languages = Add<LanguagePopUp>(langPopUp, p => { p.LanguageText = Label("LanguageText", langPopUp, "Language").gameObject; p.GameName = title; });
            // Sixteen buttons named "1" to "16" share one handler and differ only by name and
            // sprite.
            for (int i = 1; i <= 16; i++) Button(i.ToString(), langPopUp, languages, "OnButtonClick");
            Button("BackButton", langPopUp, menu, "LanguageBackButton");

            // Its two buttons are children at local scale 1, so the container's scale 0 alone
            // keeps them shrunk.
            var facebook = Obj("FManager", root, scale: 0);
            var fb = Add<FBContainer>(facebook);
            fb.connect = Button("FConnect", facebook, fb, "Button_Click");
            fb.like = Button("FLike", facebook, fb, "Button_Click");

            // These labels sit on the button objects themselves, beside each button's sprite.
            Add<UILabel>(privacy, l => l.text = "Privacy Policy");
            Add<UILabel>(moreGames, l => l.text = "More Games");
            Add<UILabel>(fb.connect, l => l.text = "Connect");
            Add<UILabel>(fb.like, l => l.text = "Like");
            Add<MainPageLangConversion>(manager, c =>
            {
                c.privacyButton = privacy; c.moreGameButton = moreGames; c.ExitHeading = exitHeading; c.DoYouText = doYou;
                c.fconnect = fb.connect; c.flike = fb.like;
            });
            // LoadLanguage gets one blank sprite per language, each named for its language;
            // "english" matches the title's first sprite.
            Add<LoadLanguage>(manager, l =>
            {
                l.GameName = titleArt;
                l.Cht = Asset<Sprite>("chinese trd"); l.Chs = Asset<Sprite>("chinese simp"); l.hindi = Asset<Sprite>("hindi");
                l.russian = Asset<Sprite>("russian"); l.spanish = Asset<Sprite>("Spanish"); l.Portuguese = Asset<Sprite>("Portuguese");
                l.Janapese = Asset<Sprite>("japanese"); l.Korean = Asset<Sprite>("korean"); l.french = Asset<Sprite>("French");
                l.german = Asset<Sprite>("German"); l.italian = Asset<Sprite>("Italian"); l.indonesian = Asset<Sprite>("Indonesian");
                l.polish = Asset<Sprite>("polish"); l.thai = Asset<Sprite>("thai"); l.vietnamese = Asset<Sprite>("vietnames");
                l.english = Asset<Sprite>("english");
            });
            // Every label under UI Root, inactive ones too, gets a FontChangeScript, including the
            // button labels added above.
            foreach (var label in root.GetComponentsInChildren<UILabel>(true))
                Add<FontChangeScript>(label.gameObject, f => { f.hindiFont = Asset<Font>("Hindi"); f.otherFont = Asset<Font>("Other"); });
            // Button always adds a UIPlaySound, so each button under UI Root gets a UISoundManager
            // here.
            foreach (var sound in root.GetComponentsInChildren<UIPlaySound>(true))
                Add<UISoundManager>(sound.gameObject);
        }
    }
}
