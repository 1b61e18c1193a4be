using SydeVio;
using UnityEngine;

namespace Host
{
    public static partial class Scenes
    {
        /// <summary>The main menu.</summary>
        static partial void StartScene()
        {
            var root = Obj("UI Root");
            var menu = Add<MainSceneBuutons>(Obj("MainSceneManager", root));
            Sprite("BlurBG", root).enabled = false;
            Sprite("GameName", root, scale: 0);
            foreach (var name in new[] { "ModePage", "ExitButton", "PrivacyButton", "SettingButton", "MoreGamesButton", "LanguageButton",
                "TempleRun", "BabyDragon", "FManager", "MusicButton", "AudioButton", "AboutButton" })
                Button(name, root, menu, null, scale: 0);
            Add<TweenScale>(GameObject.Find("TempleRun"), t => { t.enabled = false; t.style = UITweener.Style.PingPong; t.to = Vector3.one * 1.1f; });
            Add<TweenScale>(GameObject.Find("BabyDragon"), t => { t.enabled = false; t.style = UITweener.Style.PingPong; t.to = Vector3.one * 1.1f; });
            foreach (var name in new[] { "ExitPopUp", "ExitHeading", "WantToExitText", "RateIt", "Yes", "No", "LangPopUp", "PopUp" })
                Button(name, root, menu, null, scale: 0);
        }
    }
}
