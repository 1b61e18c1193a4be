/*
 * Loads a numbered level scene asynchronously from a button, refreshing a loading screen's slider
 * and localized text every frame until the load is done.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

namespace SydeVio {
    public class LoadScene : MonoBehaviour {
        bool Level;
        public Slider slider;
        public GameObject loadingScreen;

        int sceneindex;
        public void Button_Click() {
            // The object name must be integer text or int.Parse throws; for example "3" sets
            // Globals.currentLevel to 3 and loads scene "Level 3".
            sceneindex = int.Parse(gameObject.name);
            Globals.currentLevel = sceneindex;
            StartCoroutine(loadAsynchronously(sceneindex));
        }
        IEnumerator loadAsynchronously(int sceneIndex) {
            AsyncOperation operation = SceneManager.LoadSceneAsync("Level " + sceneIndex);
            loadingScreen.SetActive(true);
            while(! operation.isDone) {
                SmartLocalization.LanguageManager langauge = SmartLocalization.LanguageManager.Instance;
                langauge.ChangeLanguage(PlayerPrefs.GetString("CurrentLanguage"));
                GameObject.Find("LoadingText").GetComponent<Text>().text = langauge.GetTextValue("Loading") + "...";
                // Unity reports progress only up to 0.9 before activation, so dividing by 0.9
                // fills the slider: 0.45 shows 0.5 and 0.9 shows 1.
                float progress = Mathf.Clamp01(operation.progress / .9f);
                slider.value = progress;
                yield return null;
            }
        }
    }
}
