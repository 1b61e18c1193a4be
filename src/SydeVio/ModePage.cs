/*
 * Runs the mode selection page. An intro coroutine hides the help items, pops the level, practice
 * and endless buttons to 1.2, slides them into a fan, settles them at 1 and then shows the back
 * and help buttons. The help button shrinks every page button, slides HelpBox to the origin and
 * shows its dots, with a random character sprite and a localized title. Closing the help box
 * bounces it away and restarts the intro, which both restores the buttons and hides the help items
 * again. Coroutines are started by string name, which the StopCoroutine call relies on.
 */
using System;
using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace SydeVio {
    public class ModePage : MonoBehaviour {
        // Start is called before the first frame update
        void Start() {
            // Writes 0 under the "Countinue" key each time this page loads; the key must be
            // spelled exactly this way to match.
            PlayerPrefs.SetInt("Countinue", 0);
            StartCoroutine("ButtonTimer");
        }
        /// <summary>
        /// Timeline after the 0.2 s delay: hide help items and grow the three mode buttons to 1.2
        /// at 0 s, move them at 0.1 s, settle them at 1 at 0.3 s, grow back and help at 0.4 s,
        /// settle those at 0.6 s.
        /// </summary>
        IEnumerator ButtonTimer() {
            yield return new WaitForSeconds(0.2f);
            // Shrinking the help dots and help back button here matters when the intro is rerun
            // after the help box closes, since HelpTimer leaves them at scale 1.
            iTween.ScaleTo(GameObject.Find("BlackDot"), iTween.Hash(
                        "scale", new Vector3(0f, 0f, 0f),
                        "time", 0.4f,
                        "easytype", iTween.EaseType.easeInOutBack));
            iTween.ScaleTo(GameObject.Find("BlackDot1"), iTween.Hash(
                        "scale", new Vector3(0f, 0f, 0f),
                        "time", 0.4f,
                        "easytype", iTween.EaseType.easeInOutBack));
            iTween.ScaleTo(GameObject.Find("WhiteDot"), iTween.Hash(
                        "scale", new Vector3(0f, 0f, 0f),
                        "time", 0.4f,
                        "easytype", iTween.EaseType.easeInOutBack));
            iTween.ScaleTo(GameObject.Find("HelpBackButton"), iTween.Hash(
                        "scale", new Vector3(0f, 0f, 0f),
                        "time", 0.4f,
                        "easytype", iTween.EaseType.easeInOutBack));
            iTween.ScaleTo(GameObject.Find("LevelButton"), iTween.Hash("scale", new Vector3(1.2f, 1.2f, 1.2f), "time", 0.4f, "easytype", iTween.EaseType.easeInOutBack));
            iTween.ScaleTo(GameObject.Find("PracticeMode"), iTween.Hash("scale", new Vector3(1.2f, 1.2f, 1.2f), "time", 0.4f, "easytype", iTween.EaseType.easeInOutBack));
            iTween.ScaleTo(GameObject.Find("EndLessButton"), iTween.Hash("scale", new Vector3(1.2f, 1.2f, 1.2f), "time", 0.4f, "easytype", iTween.EaseType.easeInOutBack));
            yield return new WaitForSeconds(0.1f);
            // Targets are world positions: the level and endless buttons go to x = -0.9 and 0.9 at
            // y = -0.4, and the practice button to the centre at y = 0.2.
            iTween.MoveTo(GameObject.Find("LevelButton"), iTween.Hash(
                        "position", new Vector3(-0.9f, -0.4f, 0f),
                        "time", 0.4f,
                        "easytype", iTween.EaseType.easeInOutBack));
            iTween.MoveTo(GameObject.Find("PracticeMode"), iTween.Hash(
                        "position", new Vector3(0f, 0.2f, 0f),
                        "time", 0.4f,
                        "easytype", iTween.EaseType.easeInOutBack));
            iTween.MoveTo(GameObject.Find("EndLessButton"), iTween.Hash(
                        "position", new Vector3(0.9f, -0.4f, 0f),
                        "time", 0.4f,
                        "easytype", iTween.EaseType.easeInOutBack));
            yield return new WaitForSeconds(0.2f);
            iTween.ScaleTo(GameObject.Find("LevelButton"), iTween.Hash("scale", new Vector3(1f, 1f, 1f), "time", 0.4f, "easytype", iTween.EaseType.easeInOutBack));
            iTween.ScaleTo(GameObject.Find("EndLessButton"), iTween.Hash("scale", new Vector3(1f, 1f, 1f), "time", 0.4f, "easytype", iTween.EaseType.easeInOutBack));
            iTween.ScaleTo(GameObject.Find("PracticeMode"), iTween.Hash("scale", new Vector3(1f, 1f, 1f), "time", 0.4f, "easytype", iTween.EaseType.easeInOutBack));
            yield return new WaitForSeconds(0.1f);
            iTween.ScaleTo(GameObject.Find("BackButton"), iTween.Hash("scale", new Vector3(1.2f, 1.2f, 1.2f), "time", 0.4f, "easytype", iTween.EaseType.easeInOutBack));
            iTween.ScaleTo(GameObject.Find("HelpButton"), iTween.Hash("scale", new Vector3(1.2f, 1.2f, 1.2f), "time", 0.4f, "easytype", iTween.EaseType.easeInOutBack));
            yield return new WaitForSeconds(0.2f);
            iTween.ScaleTo(GameObject.Find("BackButton"), iTween.Hash("scale", new Vector3(1f, 1f, 1f), "time", 0.4f, "easytype", iTween.EaseType.easeInOutBack));
            iTween.ScaleTo(GameObject.Find("HelpButton"), iTween.Hash("scale", new Vector3(1f, 1f, 1f), "time", 0.4f, "easytype", iTween.EaseType.easeInOutBack));
        }
        /// <summary>
        /// Plain LoadScene replaces this page; scenes loaded by name must be included in the build
        /// settings.
        /// </summary>
        public void OnLevelPageButtonClick() {
            SceneManager.LoadScene("LevelPage");
        }
        public void OnBackButtonClick() {
            SceneManager.LoadScene("StartScene");
        }
        public void HelpButtonClick() {
            GameObject.Find("ModeTitle").GetComponent<UILabel>().text = "Help";
            SmartLocalization.LanguageManager langauge = SmartLocalization.LanguageManager.Instance;
            // The saved language is reapplied before each lookup, so the title follows a language
            // picked since the last lookup.
            langauge.ChangeLanguage(PlayerPrefs.GetString("CurrentLanguage"));
            GameObject.Find("ModeTitle").GetComponent<UILabel>().text = langauge.GetTextValue("Help");
            // The integer overload excludes the upper bound, so this draws 0, 1 or 2 with equal
            // odds, one for each character sprite.
            switch(UnityEngine.Random.Range(0, 3)) {
            case 0:
                GameObject.Find("Charcter").GetComponent<UISprite>().spriteName = "bomber";
                break;
            case 1:
                GameObject.Find("Charcter").GetComponent<UISprite>().spriteName = "spearman";
                break;
            case 2:
                GameObject.Find("Charcter").GetComponent<UISprite>().spriteName = "zombie";
                break;

            default:
                GameObject.Find("Charcter").GetComponent<UISprite>().spriteName = "zombie";
                break;
            }
            // Stops the intro if it is still running, so it cannot grow buttons back while
            // HelpTimer is shrinking them.
            StopCoroutine("ButtonTimer");
            StartCoroutine("HelpTimer");
        }

        /// <summary>
        /// Hides all five page buttons, waits their 0.4 s tween, slides HelpBox to the origin,
        /// waits another 0.4 s for that slide, then pops the help back button and three dots to 1.2
        /// and settles them at 1 after 0.2 s.
        /// </summary>
        IEnumerator HelpTimer() {
            yield return new WaitForSeconds(0f);
            // This scene's blur object is named BlurBg, unlike BlurBG in the main menu; Find
            // matches names exactly, so each object must carry the spelling its script uses.
            GameObject.Find("BlurBg").GetComponent<UISprite>().enabled = true;
            iTween.ScaleTo(GameObject.Find("LevelButton"), iTween.Hash(
                        "scale", new Vector3(0f, 0f, 0f),
                        "time", 0.4f,
                        "easytype", iTween.EaseType.easeInOutBack));
            iTween.ScaleTo(GameObject.Find("EndLessButton"), iTween.Hash(
                        "scale", new Vector3(0f, 0f, 0f),
                        "time", 0.4f,
                        "easytype", iTween.EaseType.easeInOutBack));
            iTween.ScaleTo(GameObject.Find("PracticeMode"), iTween.Hash(
                        "scale", new Vector3(0f, 0f, 0f),
                        "time", 0.4f,
                        "easytype", iTween.EaseType.easeInOutBack));
            iTween.ScaleTo(GameObject.Find("BackButton"), iTween.Hash(
                        "scale", new Vector3(0f, 0f, 0f),
                        "time", 0.4f,
                        "easytype", iTween.EaseType.easeInOutBack));
            iTween.ScaleTo(GameObject.Find("HelpButton"), iTween.Hash(
                        "scale", new Vector3(0f, 0f, 0f),
                        "time", 0.4f,
                        "easytype", iTween.EaseType.easeInOutBack));
            yield return new WaitForSeconds(0.4f);
            iTween.MoveTo(GameObject.Find("HelpBox"), iTween.Hash(
                      "position", new Vector3(0f, 0f, 0f),
                      "time", 0.4f,
                      "easytype", iTween.EaseType.easeInOutBack));
            yield return new WaitForSeconds(0.4f);
            iTween.ScaleTo(GameObject.Find("HelpBackButton"), iTween.Hash(
                        "scale", new Vector3(1.2f, 1.2f, 1.2f),
                        "time", 0.4f,
                        "easytype", iTween.EaseType.easeInOutBack));
            iTween.ScaleTo(GameObject.Find("BlackDot"), iTween.Hash(
                        "scale", new Vector3(1.2f, 1.2f, 1.2f),
                        "time", 0.4f,
                        "easytype", iTween.EaseType.easeInOutBack));
            iTween.ScaleTo(GameObject.Find("BlackDot1"), iTween.Hash(
                        "scale", new Vector3(1.2f, 1.2f, 1.2f),
                        "time", 0.4f,
                        "easytype", iTween.EaseType.easeInOutBack));
            iTween.ScaleTo(GameObject.Find("WhiteDot"), iTween.Hash(
                       "scale", new Vector3(1.2f, 1.2f, 1.2f),
                       "time", 0.4f,
                       "easytype", iTween.EaseType.easeInOutBack));
            yield return new WaitForSeconds(0.2f);
            iTween.ScaleTo(GameObject.Find("HelpBackButton"), iTween.Hash(
                        "scale", new Vector3(1f, 1f, 1f),
                        "time", 0.4f,
                        "easytype", iTween.EaseType.easeInOutBack));
            iTween.ScaleTo(GameObject.Find("BlackDot"), iTween.Hash(
                        "scale", new Vector3(1f, 1f, 1f),
                        "time", 0.4f,
                        "easytype", iTween.EaseType.easeInOutBack));
            iTween.ScaleTo(GameObject.Find("BlackDot1"), iTween.Hash(
                        "scale", new Vector3(1f, 1f, 1f),
                        "time", 0.4f,
                        "easytype", iTween.EaseType.easeInOutBack));
            iTween.ScaleTo(GameObject.Find("WhiteDot"), iTween.Hash(
                       "scale", new Vector3(1f, 1f, 1f),
                       "time", 0.4f,
                       "easytype", iTween.EaseType.easeInOutBack));
        }
        public void OnHelpPopUpClick() {
            // The box leaves upward to y = 5 over 1 s with a bounce, longer than the 0.4 s slide
            // in.
            iTween.MoveTo(GameObject.Find("HelpBox"), iTween.Hash(
                      "position", new Vector3(0f, 5f, 0f),
                      "time", 1f,
                      "easytype", iTween.EaseType.easeOutBounce));
            GameObject.Find("ModeTitle").GetComponent<UILabel>().text = "Mode";
            SmartLocalization.LanguageManager langauge = SmartLocalization.LanguageManager.Instance;
            langauge.ChangeLanguage(PlayerPrefs.GetString("CurrentLanguage"));
            // Restores the localized page title that HelpButtonClick replaced with the help title.
            GameObject.Find("ModeTitle").GetComponent<UILabel>().text = langauge.GetTextValue("Mode");
            GameObject.Find("BlurBg").GetComponent<UISprite>().enabled = false;
            // Rerunning the intro both brings the mode buttons back from zero scale and hides the
            // help dots and back button again.
            StartCoroutine("ButtonTimer");
        }
    }
}
