/*
 * Fills the in-level information panel at scene start and animates it. Start switches
 * SmartLocalization to the language stored under "CurrentLanguage". It then writes the level,
 * arrow and goal labels for campaign levels 1 to 40 (plus the wave label), for survival level 0 or
 * for practice level 41, and starts the InformationBoard coroutine. The coroutine raises
 * TransBGStatus.IsBackGroundFalse for the whole animation, which shows the overlay and makes the
 * enemy scripts idle, and lowers it once the panel slides away. Any other level value gets no
 * labels and no animation.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using SmartLocalization;

namespace SydeVio
{
    public class ToDoManager : MonoBehaviour {

        private int Arrows;
        /// <summary>
        /// The "Hands" object, whose bowAndArrow component supplies the arrow count shown on the
        /// panel.
        /// </summary>
        private GameObject hands;
        



        // Use this for initialization
        void Start() {
            hands = GameObject.Find("Hands");
            LanguageManager languageManager = LanguageManager.Instance;
            // This must run before the GetTextValue calls below so the labels come out in the
            // stored language.
            languageManager.ChangeLanguage(PlayerPrefs.GetString("CurrentLanguage"));
            // Levels 1 to 40 get level and wave labels here; levels 0 and 41 use the blocks below,
            // which do not write WaveNumber.
            if (Globals.currentLevel > 0 && Globals.currentLevel < 41)
            {
                // Each label is written twice, and the localized text from the second assignment
                // is what stays.
                GameObject.Find("LevelNum").GetComponent<UILabel>().text = "Level: " + Globals.currentLevel.ToString();
                GameObject.Find("LevelNum").GetComponent<UILabel>().text =  languageManager.GetTextValue("Level")+" : " + Globals.currentLevel.ToString();
                // Globals.WaveNum counts from zero, so WaveNum 0 displays as wave 1.
                GameObject.Find("WaveNumber").GetComponent<UILabel>().text = "Wave: " + (Globals.WaveNum + 1).ToString();
                GameObject.Find("WaveNumber").GetComponent<UILabel>().text = languageManager.GetTextValue("Wave")+" : " + (Globals.WaveNum + 1).ToString();
                // Reads the bowAndArrow arrows value once, at this moment; this class does not
                // refresh the label afterwards.
                GameObject.Find("NumofArrow").GetComponent<UILabel>().text = "Arrows :" + hands.GetComponent<bowAndArrow>().arrows;
                GameObject.Find("NumofArrow").GetComponent<UILabel>().text = languageManager.GetTextValue("Arrows")+" : " + hands.GetComponent<bowAndArrow>().arrows;
                // Only level 1 shows a "Target" count. Levels 2 to 40 show their enemy total; for
                // example, level 12 gives the localized "Enemies" word followed by " : 14".
                switch (Globals.currentLevel)
                {
                        
                    case 1:
                        GameObject.Find("Info").GetComponent<UILabel>().text = languageManager.GetTextValue("Target")+" : 3";
                        break;
                    case 2:
                        GameObject.Find("Info").GetComponent<UILabel>().text = languageManager.GetTextValue("Enemies")+" : 4";
                        break;
                    case 3:
                        GameObject.Find("Info").GetComponent<UILabel>().text = languageManager.GetTextValue("Enemies")+" : 6";
                        break;
                    case 4:
                        GameObject.Find("Info").GetComponent<UILabel>().text = languageManager.GetTextValue("Enemies")+" : 5";
                        break;
                    case 5:
                        GameObject.Find("Info").GetComponent<UILabel>().text = languageManager.GetTextValue("Enemies")+" : 7";
                        break;
                    case 6:
                        GameObject.Find("Info").GetComponent<UILabel>().text = languageManager.GetTextValue("Enemies")+" : 12";
                        break;
                    case 7:
                        GameObject.Find("Info").GetComponent<UILabel>().text = languageManager.GetTextValue("Enemies")+" : 13";
                        break;
                    case 8:
                        GameObject.Find("Info").GetComponent<UILabel>().text = languageManager.GetTextValue("Enemies")+" : 15";
                        break;
                    case 9:
                        GameObject.Find("Info").GetComponent<UILabel>().text = languageManager.GetTextValue("Enemies")+" : 13";
                        break;
                    case 10:
                        GameObject.Find("Info").GetComponent<UILabel>().text =languageManager.GetTextValue("Enemies")+" : 18";
                        break;
                    case 11:
                        GameObject.Find("Info").GetComponent<UILabel>().text = languageManager.GetTextValue("Enemies")+" : 13";
                        break;
                    case 12:
                        GameObject.Find("Info").GetComponent<UILabel>().text = languageManager.GetTextValue("Enemies")+" : 14";
                        break;
                    case 13:
                        GameObject.Find("Info").GetComponent<UILabel>().text = languageManager.GetTextValue("Enemies")+" : 15";
                        break;
                    case 14:
                        GameObject.Find("Info").GetComponent<UILabel>().text = languageManager.GetTextValue("Enemies")+" : 14";
                        break;
                    case 15:
                        GameObject.Find("Info").GetComponent<UILabel>().text =languageManager.GetTextValue("Enemies")+" : 10";
                        break;
                    case 16:
                        GameObject.Find("Info").GetComponent<UILabel>().text = languageManager.GetTextValue("Enemies")+" : 13";
                        break;
                    case 17:
                        GameObject.Find("Info").GetComponent<UILabel>().text =languageManager.GetTextValue("Enemies") +" : 18";
                        break;
                    case 18:
                        GameObject.Find("Info").GetComponent<UILabel>().text = languageManager.GetTextValue("Enemies")+" : 15";
                        break;
                    case 19:
                        GameObject.Find("Info").GetComponent<UILabel>().text = languageManager.GetTextValue("Enemies")+" : 15";
                        break;
                    case 20:
                        GameObject.Find("Info").GetComponent<UILabel>().text = languageManager.GetTextValue("Enemies")+" : 18";
                        break;
                    case 21:
                        GameObject.Find("Info").GetComponent<UILabel>().text =languageManager.GetTextValue("Enemies")+ " : 24";
                        break;
                    case 22:
                        GameObject.Find("Info").GetComponent<UILabel>().text = languageManager.GetTextValue("Enemies")+" : 19";
                        break;
                    case 23:
                        GameObject.Find("Info").GetComponent<UILabel>().text =languageManager.GetTextValue("Enemies") + " : 22";
                        break;
                    case 24:
                        GameObject.Find("Info").GetComponent<UILabel>().text = languageManager.GetTextValue("Enemies")+" : 21";
                        break;
                    case 25:
                        GameObject.Find("Info").GetComponent<UILabel>().text = languageManager.GetTextValue("Enemies")+" : 29";
                        break;
                    case 26:
                        GameObject.Find("Info").GetComponent<UILabel>().text = languageManager.GetTextValue("Enemies")+" : 33";
                        break;
                    case 27:
                        GameObject.Find("Info").GetComponent<UILabel>().text = languageManager.GetTextValue("Enemies")+" : 39";
                        break;
                    case 28:
                        GameObject.Find("Info").GetComponent<UILabel>().text = languageManager.GetTextValue("Enemies")+" : 46";
                        break;
                    case 29:
                        GameObject.Find("Info").GetComponent<UILabel>().text = languageManager.GetTextValue("Enemies")+" : 46";
                        break;
                    case 30:
                        GameObject.Find("Info").GetComponent<UILabel>().text = languageManager.GetTextValue("Enemies")+" : 58";
                        break;
                    case 31:
                        GameObject.Find("Info").GetComponent<UILabel>().text = languageManager.GetTextValue("Enemies")+" : 56";
                        break;
                    case 32:
                        GameObject.Find("Info").GetComponent<UILabel>().text = languageManager.GetTextValue("Enemies")+" : 60";
                        break;
                    case 33:
                        GameObject.Find("Info").GetComponent<UILabel>().text = languageManager.GetTextValue("Enemies")+" : 68";
                        break;
                    case 34:
                        GameObject.Find("Info").GetComponent<UILabel>().text = languageManager.GetTextValue("Enemies")+" : 70";
                        break;
                    case 35:
                        GameObject.Find("Info").GetComponent<UILabel>().text = languageManager.GetTextValue("Enemies")+" : 72";
                        break;
                    case 36:
                        GameObject.Find("Info").GetComponent<UILabel>().text = languageManager.GetTextValue("Enemies")+" : 66";
                        break;
                    case 37:
                        GameObject.Find("Info").GetComponent<UILabel>().text =languageManager.GetTextValue("Enemies") +" : 70";
                        break;
                    case 38:
                        GameObject.Find("Info").GetComponent<UILabel>().text = languageManager.GetTextValue("Enemies")+" : 75";
                        break;
                    case 39:
                        GameObject.Find("Info").GetComponent<UILabel>().text = languageManager.GetTextValue("Enemies")+" : 75";
                        break;
                    case 40:
                        GameObject.Find("Info").GetComponent<UILabel>().text = languageManager.GetTextValue("Enemies")+" : 80";
                        break;

                }
                // Started by name, so the string "InformationBoard" can also be used to stop it.
                StartCoroutine("InformationBoard");
            }
            // Survival (level 0) and practice (level 41) show unlimited arrows and a fixed goal
            // sentence.
            if (Globals.currentLevel == 0)
            {
                GameObject.Find("LevelNum").GetComponent<UILabel>().text = "Survival Mode";
                GameObject.Find("LevelNum").GetComponent<UILabel>().text = languageManager.GetTextValue("Survival")+" "+languageManager.GetTextValue("Mode");
                GameObject.Find("NumofArrow").GetComponent<UILabel>().text = "Arrows : UnLimited";
                GameObject.Find("NumofArrow").GetComponent<UILabel>().text = languageManager.GetTextValue("Arrows")+" "+languageManager.GetTextValue("UnLimited");
                // The whole English sentence is used as the localization key.
                GameObject.Find("Info").GetComponent<UILabel>().text = languageManager.GetTextValue("Fight with Enemies & Survive Yourself");
                StartCoroutine("InformationBoard");
            }
            if (Globals.currentLevel == 41)
            {
                

                GameObject.Find("LevelNum").GetComponent<UILabel>().text = "Practice";
                GameObject.Find("LevelNum").GetComponent<UILabel>().text = languageManager.GetTextValue("Practice")+" "+languageManager.GetTextValue("Mode");
                GameObject.Find("NumofArrow").GetComponent<UILabel>().text = "Arrows : UnLimited";
                GameObject.Find("NumofArrow").GetComponent<UILabel>().text =languageManager.GetTextValue("Arrows")+" "+languageManager.GetTextValue("UnLimited");
                GameObject.Find("Info").GetComponent<UILabel>().text = languageManager.GetTextValue("Shoot the Fruit & Save the StickMan"); ;
                StartCoroutine("InformationBoard");
            }
        }
        /// <summary>
        /// Timeline of the panel. The slide-in and label pulses take 0.2 + 0.6 + six waits of 0.2 =
        /// 2.0 s. The flag is then cleared after 1 + 0.2 more (3.2 s in total), or after 0.6 + 1 +
        /// 0.2 more (3.8 s) for the first wave of levels 6 to 40.
        /// </summary>
        private IEnumerator InformationBoard()
        {
            // The zero-length wait places the flag write after every scene Start has run. That way
            // TransBGStatus.Start, which resets the same flag to false, does not undo it.
            yield return new WaitForSeconds(0f);
            // Raised before the panel moves, so the enemies freeze and TransBGStatus shows the
            // overlay for the whole sequence.
            TransBGStatus.IsBackGroundFalse = true;
            yield return new WaitForSeconds(0.2f);
            // Slides the object named "Inforamtion" to y 0.64 over 0.4 s, then waits 0.6 s so the
            // slide finishes before the labels pulse.
            iTween.MoveTo(GameObject.Find("Inforamtion"), iTween.Hash("position", new Vector3(0f, 0.64f, 0f), "time", 0.4f));
            yield return new WaitForSeconds(0.6f);
            
            yield return new WaitForSeconds(0.2f);
            // Each label grows to 1.5 and returns to 1, with 0.2 s between steps, so each 0.4 s
            // shrink starts while the grow tween is still running.
            iTween.ScaleTo(GameObject.Find("LevelNum"), iTween.Hash("scale", new Vector3(1.5f, 1.5f, 1.5f), "time", 0.4f));
            yield return new WaitForSeconds(0.2f);
            iTween.ScaleTo(GameObject.Find("LevelNum"), iTween.Hash("scale", new Vector3(1f, 1f, 1f), "time", 0.4f));
            yield return new WaitForSeconds(0.2f);
            iTween.ScaleTo(GameObject.Find("NumofArrow"), iTween.Hash("scale", new Vector3(1.5f, 1.5f, 1.5f), "time", 0.4f));
            yield return new WaitForSeconds(0.2f);
            iTween.ScaleTo(GameObject.Find("NumofArrow"), iTween.Hash("scale", new Vector3(1f, 1f, 1f), "time", 0.4f));
            yield return new WaitForSeconds(0.2f);
            iTween.ScaleTo(GameObject.Find("Info"), iTween.Hash("scale", new Vector3(1.5f, 1.5f, 1.5f), "time", 0.4f));
            yield return new WaitForSeconds(0.2f);
            iTween.ScaleTo(GameObject.Find("Info"), iTween.Hash("scale", new Vector3(1f, 1f, 1f), "time", 0.4f));
            // For the first wave of levels 6 to 40, the wave label replaces the level label:
            // LevelNum shrinks to zero and WaveNumber pulses. Later waves, levels 0 to 5 and level
            // 41 skip this.
            if ((Globals.currentLevel > 5)&&(Globals.currentLevel<41)&&(Globals.WaveNum==0))
            {
                yield return new WaitForSeconds(0.2f);
                // LevelNum is scaled to 0 and this class never scales it back, so it stays hidden
                // after the panel leaves.
                iTween.ScaleTo(GameObject.Find("LevelNum"), iTween.Hash("scale", new Vector3(0f, 0f, 0f), "time", 0.4f));
                yield return new WaitForSeconds(0.2f);
                iTween.ScaleTo(GameObject.Find("WaveNumber"), iTween.Hash("scale", new Vector3(1.5f, 1.5f, 1.5f), "time", 0.4f));
                yield return new WaitForSeconds(0.2f);
                iTween.ScaleTo(GameObject.Find("WaveNumber"), iTween.Hash("scale", new Vector3(1f, 1f, 1f), "time", 0.4f));
                yield return new WaitForSeconds(1f);
                // Moves the panel up to y 2, then waits 0.2 s before releasing the enemies and
                // hiding the overlay.
                iTween.MoveTo(GameObject.Find("Inforamtion"), iTween.Hash("position", new Vector3(0f, 2f, 0f), "time", 0.4f));
                yield return new WaitForSeconds(0.2f);
                // Clearing the flag lets TransBGStatus hide its sprite and show the arrow and
                // score labels again, and it releases the enemy scripts from idle.
                TransBGStatus.IsBackGroundFalse = false;
            }
            else
            {
                // The same exit as the wave branch but without the wave pulse: a 1 s pause, the
                // slide out, then the flag is cleared.
                yield return new WaitForSeconds(1f);
                iTween.MoveTo(GameObject.Find("Inforamtion"), iTween.Hash("position", new Vector3(0f, 2f, 0f), "time", 0.4f));
                yield return new WaitForSeconds(0.2f);
                TransBGStatus.IsBackGroundFalse = false;
            }
        }


    }
}
