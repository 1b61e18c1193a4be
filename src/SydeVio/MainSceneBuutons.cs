/*
 * Drives the main menu: an intro coroutine pops each menu item to 1.2 scale and settles it at 1,
 * and button handlers open or close the exit, language and about popups, quit, change scene or
 * open store pages. Popups appear by growing to 1.2 then 1 and vanish by scaling to 0, with the
 * BlurBG sprite enabled behind the exit and language popups. The static LanguagePop flag is true
 * while the language popup is open, and Update ignores Escape then so the exit popup does not
 * stack over it. Every target is looked up by name with GameObject.Find at call time.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace SydeVio {
    public class MainSceneBuutons : MonoBehaviour {
        /// <summary>
        /// Set by LanguageButtonClick and cleared by LanguageBackButton; being static, it is shared
        /// by all instances and outlives scene loads, hence the reset in Start.
        /// </summary>
        public static bool LanguagePop;
        // Start is called before the first frame update
        void Start() {
            LanguagePop = false;
            // Runs the intro after its own 0.2 s delay; Start does not wait for it, so handlers
            // can fire while items are still scaling up.
            StartCoroutine("ButtonTimer");

        }
        // Update is called once per frame
        void Update() {
            // GetKeyDown is true only in the frame the key goes down, so holding it starts one
            // ExitPopUpTimer.
            if(Input.GetKeyDown(KeyCode.Escape) && ! LanguagePop) {
                // The sprite is toggled rather than the object deactivated, since GameObject.Find
                // only finds active objects and could not locate BlurBG again to re-enable it.
                GameObject.Find("BlurBG").GetComponent<UISprite>().enabled = true;
                StartCoroutine("ExitPopUpTimer");
            }
        }
        /// <summary>
        /// Same steps as the Escape path in Update; unlike that path, this does not consult
        /// LanguagePop.
        /// </summary>
        public void OnExitButtonScript() {
            GameObject.Find("BlurBG").GetComponent<UISprite>().enabled = true;
            StartCoroutine("ExitPopUpTimer");
        }
        public void OnModePageButtonClick() {
            SceneManager.LoadScene("ModePage");
        }
        public void OnYesButtonClick() {
            // Application.Quit has no effect in the editor; in a player build it closes the app.
            Application.Quit();
        }
        /// <summary>
        /// Undoes ExitPopUpTimer: all six exit popup parts shrink to zero together over 0.4 s while
        /// the blur is switched off at once.
        /// </summary>
        public void OnNoButtonClick() {
            iTween.ScaleTo(GameObject.Find("ExitPopUp"), iTween.Hash("scale", new Vector3(0f, 0f, 0f), "time", 0.4f));
            iTween.ScaleTo(GameObject.Find("ExitHeading"), iTween.Hash("scale", new Vector3(0f, 0f, 0f), "time", 0.4f));
            iTween.ScaleTo(GameObject.Find("WantToExitText"), iTween.Hash("scale", new Vector3(0f, 0f, 0f), "time", 0.4f));
            iTween.ScaleTo(GameObject.Find("RateIt"), iTween.Hash("scale", new Vector3(0f, 0f, 0f), "time", 0.4f));
            iTween.ScaleTo(GameObject.Find("Yes"), iTween.Hash("scale", new Vector3(0f, 0f, 0f), "time", 0.4f));
            iTween.ScaleTo(GameObject.Find("No"), iTween.Hash("scale", new Vector3(0f, 0f, 0f), "time", 0.4f));
            GameObject.Find("BlurBG").GetComponent<UISprite>().enabled = false;
        }
        /// <summary>
        /// Each of these link handlers only passes a fixed store or policy address to
        /// Application.OpenURL, which opens it outside the game.
        /// </summary>
        public void OnRateItButtonClick() {
            Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.stickmanwar");
        }
        public void TempleRun() {
            Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.templedancer");
        }
        public void BabyDragon() {
            Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.dragonworld");
        }
        /// <summary>
        /// Staggers the exit popup: each element overshoots toward 1.2, is retargeted to 1 after
        /// 0.1 s, and the next element starts 0.2 s later. Start times: ExitPopUp 0 s, ExitHeading
        /// 0.3 s, WantToExitText 0.6 s, and No, Yes and RateIt together at 0.9 s.
        /// </summary>
        IEnumerator ExitPopUpTimer() {
            // A zero wait still yields, so the popup begins in a later frame rather than the frame
            // that opened it.
            yield return new WaitForSeconds(0f);
            iTween.ScaleTo(GameObject.Find("ExitPopUp"), iTween.Hash("scale", new Vector3(1.2f, 1.2f, 1.2f), "time", 0.4f));
            yield return new WaitForSeconds(0.1f);
            iTween.ScaleTo(GameObject.Find("ExitPopUp"), iTween.Hash("scale", new Vector3(1f, 1f, 1f), "time", 0.4f));
            yield return new WaitForSeconds(0.2f);
            iTween.ScaleTo(GameObject.Find("ExitHeading"), iTween.Hash("scale", new Vector3(1.2f, 1.2f, 1.2f), "time", 0.4f));
            yield return new WaitForSeconds(0.1f);
            iTween.ScaleTo(GameObject.Find("ExitHeading"), iTween.Hash("scale", new Vector3(1f, 1f, 1f), "time", 0.4f));
            yield return new WaitForSeconds(0.2f);
            iTween.ScaleTo(GameObject.Find("WantToExitText"), iTween.Hash("scale", new Vector3(1.2f, 1.2f, 1.2f), "time", 0.4f));
            yield return new WaitForSeconds(0.1f);
            iTween.ScaleTo(GameObject.Find("WantToExitText"), iTween.Hash("scale", new Vector3(1f, 1f, 1f), "time", 0.4f));
            yield return new WaitForSeconds(0.2f);
            iTween.ScaleTo(GameObject.Find("No"), iTween.Hash("scale", new Vector3(1.2f, 1.2f, 1.2f), "time", 0.4f));
            iTween.ScaleTo(GameObject.Find("Yes"), iTween.Hash("scale", new Vector3(1.2f, 1.2f, 1.2f), "time", 0.4f));
            iTween.ScaleTo(GameObject.Find("RateIt"), iTween.Hash("scale", new Vector3(1.2f, 1.2f, 1.2f), "time", 0.4f));
            yield return new WaitForSeconds(0.1f);
            iTween.ScaleTo(GameObject.Find("No"), iTween.Hash("scale", new Vector3(1f, 1f, 1f), "time", 0.4f));
            iTween.ScaleTo(GameObject.Find("Yes"), iTween.Hash("scale", new Vector3(1f, 1f, 1f), "time", 0.4f));
            iTween.ScaleTo(GameObject.Find("RateIt"), iTween.Hash("scale", new Vector3(1f, 1f, 1f), "time", 0.4f));

        }
        /// <summary>
        /// Intro: 0.2 s after Start, ten items grow to 1.2; 0.3 s later thirteen settle at 1,
        /// including MusicButton, AudioButton and AboutButton, which skip the overshoot and go
        /// straight to 1.
        /// </summary>
        IEnumerator ButtonTimer() {
            yield return new WaitForSeconds(0.2f);
            iTween.ScaleTo(GameObject.Find("GameName"), iTween.Hash("scale", new Vector3(1.2f, 1.2f, 1.2f), "time", 0.4f));
            iTween.ScaleTo(GameObject.Find("ModePage"), iTween.Hash("scale", new Vector3(1.2f, 1.2f, 1.2f), "time", 0.4f));
            iTween.ScaleTo(GameObject.Find("ExitButton"), iTween.Hash("scale", new Vector3(1.2f, 1.2f, 1.2f), "time", 0.4f));
            iTween.ScaleTo(GameObject.Find("PrivacyButton"), iTween.Hash("scale", new Vector3(1.2f, 1.2f, 1.2f), "time", 0.4f));
            iTween.ScaleTo(GameObject.Find("SettingButton"), iTween.Hash("scale", new Vector3(1.2f, 1.2f, 1.2f), "time", 0.4f));
            iTween.ScaleTo(GameObject.Find("MoreGamesButton"), iTween.Hash("scale", new Vector3(1.2f, 1.2f, 1.2f), "time", 0.4f));
            iTween.ScaleTo(GameObject.Find("LanguageButton"), iTween.Hash("scale", new Vector3(1.2f, 1.2f, 1.2f), "time", 0.4f));
            iTween.ScaleTo(GameObject.Find("TempleRun"), iTween.Hash("scale", new Vector3(1.2f, 1.2f, 1.2f), "time", 0.4f));
            iTween.ScaleTo(GameObject.Find("BabyDragon"), iTween.Hash("scale", new Vector3(1.2f, 1.2f, 1.2f), "time", 0.4f));
            iTween.ScaleTo(GameObject.Find("FManager"), iTween.Hash("scale", new Vector3(1.2f, 1.2f, 1.2f), "time", 0.4f));
            yield return new WaitForSeconds(0.3f);
            iTween.ScaleTo(GameObject.Find("GameName"), iTween.Hash("scale", new Vector3(1f, 1f, 1f), "time", 0.4f));
            iTween.ScaleTo(GameObject.Find("ModePage"), iTween.Hash("scale", new Vector3(1f, 1f, 1f), "time", 0.4f));
            iTween.ScaleTo(GameObject.Find("ExitButton"), iTween.Hash("scale", new Vector3(1f, 1f, 1f), "time", 0.4f));
            iTween.ScaleTo(GameObject.Find("MusicButton"), iTween.Hash("scale", new Vector3(1f, 1f, 1f), "time", 0.4f));
            iTween.ScaleTo(GameObject.Find("AudioButton"), iTween.Hash("scale", new Vector3(1f, 1f, 1f), "time", 0.4f));
            iTween.ScaleTo(GameObject.Find("AboutButton"), iTween.Hash("scale", new Vector3(1f, 1f, 1f), "time", 0.4f));
            iTween.ScaleTo(GameObject.Find("PrivacyButton"), iTween.Hash("scale", new Vector3(1f, 1f, 1f), "time", 0.4f));
            iTween.ScaleTo(GameObject.Find("SettingButton"), iTween.Hash("scale", new Vector3(1f, 1f, 1f), "time", 0.4f));
            iTween.ScaleTo(GameObject.Find("MoreGamesButton"), iTween.Hash("scale", new Vector3(1f, 1f, 1f), "time", 0.4f));
            iTween.ScaleTo(GameObject.Find("LanguageButton"), iTween.Hash("scale", new Vector3(1f, 1f, 1f), "time", 0.4f));
            iTween.ScaleTo(GameObject.Find("TempleRun"), iTween.Hash("scale", new Vector3(1f, 1f, 1f), "time", 0.4f));
            iTween.ScaleTo(GameObject.Find("BabyDragon"), iTween.Hash("scale", new Vector3(1f, 1f, 1f), "time", 0.4f));
            iTween.ScaleTo(GameObject.Find("FManager"), iTween.Hash("scale", new Vector3(1f, 1f, 1f), "time", 0.4f));
            // Only now are these two items' own TweenScale components enabled, so their NGUI
            // animation does not start until the intro tweens have been issued.
            GameObject.Find("TempleRun").GetComponent<TweenScale>().enabled = true;
            GameObject.Find("BabyDragon").GetComponent<TweenScale>().enabled = true;
        }
        public void MoreGameClick() {
            Application.OpenURL("https://play.google.com/store/apps/developer?id=Example+Games");
        }
        public void PrivacyButtonClick() {
            Application.OpenURL("https://sites.google.com/site/exampleprivacypolicy/");
        }
        public void LanguageButtonClick() {
            // Raised before the popup animates, so Escape is ignored from this click on, including
            // during the 0.1 s delay inside LanguagePopUp.
            LanguagePop = true;
            StartCoroutine("LanguagePopUp");

        }
        IEnumerator LanguagePopUp() {
            // The blur appears at once; the popup follows after 0.1 s, growing to 1.2 and being
            // retargeted to 1 another 0.1 s later.
            GameObject.Find("BlurBG").GetComponent<UISprite>().enabled = true;
            yield return new WaitForSeconds(0.1f);
            iTween.ScaleTo(GameObject.Find("LangPopUp"), iTween.Hash("scale", new Vector3(1.2f, 1.2f, 1.2f), "time", 0.4f));
            yield return new WaitForSeconds(0.1f);
            iTween.ScaleTo(GameObject.Find("LangPopUp"), iTween.Hash("scale", new Vector3(1f, 1f, 1f), "time", 0.4f));
        }
        public void LanguageBackButton() {
            // Lowers the flag so Escape can open the exit popup again, then hides the blur and
            // shrinks the language popup to zero.
            LanguagePop = false;
            GameObject.Find("BlurBG").GetComponent<UISprite>().enabled = false;
            iTween.ScaleTo(GameObject.Find("LangPopUp"), iTween.Hash("scale", new Vector3(0f, 0f, 0f), "time", 0.4f));
        }
        public void AboutButtonClick() {
            // The about popup uses no blur and no overshoot: it scales straight to 1, and
            // AboutPopUpClick scales it back to 0.
            iTween.ScaleTo(GameObject.Find("PopUp"), iTween.Hash("scale", new Vector3(1f, 1f, 1f), "time", 0.4f));
        }
        public void AboutPopUpClick() {
            iTween.ScaleTo(GameObject.Find("PopUp"), iTween.Hash("scale", new Vector3(0f, 0f, 0f), "time", 0.4f));
        }
    }
}
