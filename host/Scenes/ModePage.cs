/*
 * Builds the mode page's UI. A SydeVio.ModePage component takes the page's button clicks, while
 * the survival and practice entries each hold a load button named "0" or "41", the level it opens.
 * LoadingScreen builds a hidden screen, and each LoadButton hands it to a LoadScene component
 * along with its slider. LanguageConversionController receives the labels it retranslates.
 */
using SydeVio;
using UnityEngine;
using UnityEngine.UI;

namespace Host
{
    public static partial class Scenes
    {
        /// <summary>The mode page: journey, survival ("0") and practice ("41"), and the help panel.</summary>
        static partial void ModePage()
        {
            var root = Obj("UI Root");
            var manager = Obj("ModePageManager", root);
            var page = Add<SydeVio.ModePage>(manager);
            var screen = LoadingScreen(root);
            Sprite("BlurBg", root).enabled = false;
            var journey = Button("LevelButton", root, page, "OnLevelPageButtonClick", scale: 0);
            var survival = Sprite("EndLessButton", root, scale: 0).gameObject;
            LoadButton("0", survival, screen);
            var practice = Sprite("PracticeMode", root, scale: 0).gameObject;
            LoadButton("41", practice, screen);
            Button("BackButton", root, page, "OnBackButtonClick", scale: 0);
            Button("HelpButton", root, page, "HelpButtonClick", scale: 0);
            var help = Button("HelpBox", root, page, "OnHelpPopUpClick", y: 5);
            Sprite("Charcter", help, "zombie");
            Button("HelpBackButton", help, page, "OnHelpPopUpClick");
            foreach (var name in new[] { "BlackDot", "BlackDot1", "WhiteDot" }) Sprite(name, help);
            Add<LanguageConversionController>(manager, c =>
            {
                c.level = Label("JourneyLabel", journey);
                c.survival = Label("SurvivalLabel", survival);
                c.practice = Label("PracticeLabel", practice);
                c.Mode = Label("ModeTitle", root, "Mode", y: 1);
                // Reflection fills twelve fields, from Arrowhead1 to Damageleg2. GetField without
                // binding flags finds only public instance fields. If any of these names is
                // missing, it returns null and SetValue throws.
                foreach (var kind in new[] { "Arrow", "Damage" })
                    foreach (var part in new[] { "head", "chest", "leg" })
                        for (int n = 1; n <= 2; n++)
                            typeof(LanguageConversionController).GetField(kind + part + n).SetValue(c, Label(kind + part + n, help));
            });
        }

        /// <summary>What LoadScene shows while a level loads: its slider and text, hidden until then.</summary>
        static GameObject LoadingScreen(GameObject root)
        {
            var screen = Obj("LoadingScreen", root);
            Add<Slider>(Obj("Slider", screen));
            Add<Text>(Obj("LoadingText", screen));
            screen.SetActive(false);
            return screen;
        }

        /// <summary>A button named after the level it loads through LoadScene and the loading screen.</summary>
        static GameObject LoadButton(string name, GameObject parent, GameObject screen, float x = 0, float y = 0)
        {
            // The button gets no handler here; its click reaches Button_Click only through the
            // delegate added below.
            var button = Button(name, parent, null, null, x, y);
            // Passing true includes inactive children, which is needed because the screen is
            // already inactive. [0] takes the one slider that LoadingScreen adds.
            var load = Add<LoadScene>(button, l => { l.loadingScreen = screen; l.slider = screen.GetComponentsInChildren<Slider>(true)[0]; });
            button.GetComponent<UIButton>().onClick.Add(new EventDelegate(load, "Button_Click"));
            return button;
        }
    }
}
