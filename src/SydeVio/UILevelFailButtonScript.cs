/*
 * Runs the level-failed dialog. Each public click handler records which button was pressed, starts
 * the TweenTimer coroutine and requests an interstitial or rewarded ad. The coroutine clears the
 * Globals wave, score and health values, slides the dialog box right and then off-screen, and
 * branches on the recorded button to load a scene. The retry and watch-video branches reload the
 * current level through Failsave_State.
 */
using SmartLocalization;
using UnityEngine;
using UnityEngine.SceneManagement;
using System.Collections;

namespace SydeVio
{   
   public class UILevelFailButtonScript : MonoBehaviour {
        /// <summary>
        /// Button codes are 1 for home, 2 for retry, 3 for level page and 4 for watch video.
        /// TweenTimer reads this only after about 0.8 s of sliding, so a second click before then
        /// overrides the first.
        /// </summary>
        private int buttonClickNo;
      
     	public void IsHomeButtonClick()
     	{
            buttonClickNo = 1;
            StartCoroutine("TweenTimer");
            AppodealAdController._instance.ShowInterstitial();
        }

        public void IsRetryButtonClick()
        {
            buttonClickNo = 2;
            StartCoroutine("TweenTimer");
            // This counter is kept in PlayerPrefs, so it persists between sessions. The ad shows
            // only on odd counts: the first retry (1) shows it and the second (2) skips it.
            PlayerPrefs.SetInt("AReplayAddshow", (PlayerPrefs.GetInt("AReplayAddshow") + 1));
            if (PlayerPrefs.GetInt("AReplayAddshow") % 2 == 1) { AppodealAdController._instance.ShowInterstitial(); }
            
        }

        public void IsLevelPageButtonClick()
        {
            buttonClickNo = 3;
            StartCoroutine("TweenTimer");
            AppodealAdController._instance.ShowInterstitial();
        }


        public void WatchVideoClick()
        {
            buttonClickNo = 4;
            StartCoroutine("TweenTimer");
            AppodealAdController._instance.ShowRewarded();          
        }

        IEnumerator TweenTimer()
     	{
		    yield return new WaitForSeconds(0);
           Globals.WaveNum = 0;
            Globals.remainScore = 0;
            Globals.remainScore = 0;
            Globals.remainHealth = 0;
            Globals.remainHealth1 = 0;
            Globals.remainHealth2 = 0;
            iTween.MoveTo(GameObject.Find("DialougeBoxLevelFailed"), iTween.Hash("position", new Vector3(0.5f, 0, 0), "time", 0.4f));
     		yield return new WaitForSeconds(0.4f);
     		iTween.MoveTo(GameObject.Find("DialougeBoxLevelFailed"), iTween.Hash("position", new Vector3(-4f, 0, 0), "time", 0.4f));
     		yield return new WaitForSeconds(0.4f);

            switch (buttonClickNo)
            {
                case 1:
                    
                    yield return new WaitForSeconds(0.4f);
                    SceneManager.LoadScene("StartScene");
                    break;
                case 2:
                    PlayerPrefs.SetInt("Countinue", 0);
                    // This decrement is undone by the increment in Failsave_State. Level 5 goes to
                    // 4 and back to 5, "level" is stored as at least 5, and "Level 5" loads.
                    Globals.currentLevel--;
                    Failsave_State();
                    yield return new WaitForSeconds(0.4f);
                    SceneManager.LoadScene("Level " + Globals.currentLevel);
                    break;
                case 3:
                    yield return new WaitForSeconds(0.4f);
                    SceneManager.LoadScene("LevelPage");
                    break;
                case 4:
                    // Setting "Countinue" to 1 here, against 0 on retry, is the only difference
                    // between this branch and the retry branch.
                    PlayerPrefs.SetInt("Countinue", 1);
                    Globals.currentLevel--;
                    Failsave_State();
                    yield return new WaitForSeconds(0.4f);
                    SceneManager.LoadScene("Level " + Globals.currentLevel);
                    break;
            }



                   yield return new WaitForSeconds(0.4f);
                   StopCoroutine("TweenTimer");

           
        }

        public void Failsave_State()
        {

            Globals.currentLevel++;

            if (PlayerPrefs.GetInt("level") < Globals.currentLevel)
            {
                PlayerPrefs.SetInt("level", Globals.currentLevel);
            }
        }
     	
   }
}
