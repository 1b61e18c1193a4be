/*
 * Handles the level-complete buttons. Home, replay and next each record a choice, start TweenTimer
 * and show an interstitial ad (replay only on odd counts). TweenTimer resets the per-level
 * Globals, slides "DialougeBoxLevelComplete" in and out, advances progress through save_State and
 * loads the chosen scene. The share and invite buttons only set flags on FBEditor.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;


namespace SydeVio
{
    public class UIButtonClick : MonoBehaviour {

        /// <summary>
        /// 1 means home, 2 replay and 3 next. TweenTimer reads it after the slide animation to pick
        /// the scene.
        /// </summary>
        int ButtonClickNo;

        public void IsHomeButtonClick()
        {
            ButtonClickNo = 1;
            StartCoroutine("TweenTimer");
            AppodealAdController._instance.ShowInterstitial();
        }
        public void IsReplayButtonClick()
        {
            ButtonClickNo = 2;
            StartCoroutine("TweenTimer");
            // This counter is kept in PlayerPrefs, so it survives between sessions. The ad shows
            // on the 1st, 3rd, 5th replay and so on.
            PlayerPrefs.SetInt("TReplayAddshow", (PlayerPrefs.GetInt("TReplayAddshow") + 1));
            if (PlayerPrefs.GetInt("TReplayAddshow") % 2 == 1)
            {
                AppodealAdController._instance.ShowInterstitial();
            }
        }
        public void IsNextButtonClick()
        {
            ButtonClickNo = 3;
            StartCoroutine("TweenTimer");
            AppodealAdController._instance.ShowInterstitial();
        }

        public void FShare_Click()
        {
            FBEditor._isShare = true;
            
        }
        public void FInvite_Click()
        {
            FBEditor._isInvite = true;
        }


        private IEnumerator TweenTimer()
        {
            yield return new WaitForSeconds(0f);
            Globals.WaveNum = 0;
            Globals.remainScore = 0;
            Globals.remainScore = 0;
            Globals.remainHealth = 0;
            Globals.remainHealth1 = 0;
            Globals.remainHealth2 = 0;
            yield return new WaitForSeconds(0.4f);
            iTween.MoveTo(GameObject.Find("DialougeBoxLevelComplete"), iTween.Hash("position", new Vector3(-0.5f, 0f, 0f), "time", 0.4f));
            yield return new WaitForSeconds(0.4f);
            iTween.MoveTo(GameObject.Find("DialougeBoxLevelComplete"), iTween.Hash("position", new Vector3(4f, 0f, 0f), "time", 0.4f));
            yield return new WaitForSeconds(0.4f);
            if (ButtonClickNo == 1)
            {
                save_State();
                yield return new WaitForSeconds(0.4f);
                UnityEngine.SceneManagement.SceneManager.LoadScene("StartScene");
            }
            else if (ButtonClickNo == 2)
            {
                // Decremented here and incremented again in save_State, so replay reloads the same
                // level: from 5 it goes to 4, back to 5, and loads "Level 5".
                Globals.currentLevel--;
                save_State();
                yield return new WaitForSeconds(0.4f);
                UnityEngine.SceneManagement.SceneManager.LoadScene("Level " + Globals.currentLevel);
            }
            else if (ButtonClickNo == 3)
            {
                save_State();
                yield return new WaitForSeconds(0.4f);
                UnityEngine.SceneManagement.SceneManager.LoadScene("LevelPage");
            }
            yield return new WaitForSeconds(0.4f);
            StopCoroutine("TweenTimer");
        }
        /// <summary>
        /// Advances Globals.currentLevel by one and raises the saved "level" key only when the new
        /// value is higher, so replaying an earlier level never lowers it.
        /// </summary>
        public void save_State()
        {
            
            Globals.currentLevel++;
            if (PlayerPrefs.GetInt("level") < Globals.currentLevel)
            {
                PlayerPrefs.SetInt("level", Globals.currentLevel);
                
            }
            
        }

    }
}
