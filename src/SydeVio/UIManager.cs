/*
 * Runs the in-level HUD and the popups shown when a wave or a level ends in a bow game scene. Each
 * frame, Update copies the score, arrow count and heart fill amounts from the bow component on
 * "Hands" and from the heart sprites into fields and labels. It then runs LevelUI's chain of fail
 * and clear checks until one of them fires. A fired check clears levelUI and starts one of three
 * coroutines: FailTimer for a loss or a cleared first wave on levels 6 to 40, WaveThreeTimer for a
 * cleared second wave on levels 21 to 40, or SuccesTimer after ShowStar has graded and saved the
 * star count. Between waves the remaining arrows, score and heart fills are stored in Globals,
 * WaveNum is raised and the same scene is reloaded, where Start and ResetScore restore them.
 */
using UnityEngine;
using System.Collections;

namespace SydeVio
{

    /// <summary>
    /// Needs an AudioSource on the same object and, in the scene, every HUD, heart, popup and
    /// button object it looks up by name.
    /// </summary>
    public class UIManager : MonoBehaviour
    {
        /// <summary>
        /// Labels for the arrow and score counts, found by name in Start. scoreText also supplies
        /// the score string shown in the level 0 and level 41 popups.
        /// </summary>
        private UILabel arrowText, scoreText;
        /// <summary>
        /// Popup labels that FailTimer fills with the last score and the stored high score, on
        /// levels 0 and 41 only.
        /// </summary>
        public UILabel PopUpScore, PopUpHighScore;
        /// <summary>
        /// Copies of the bow component's score and arrow count, refreshed each frame. arrows is
        /// refreshed only on levels 1 to 40, so on levels 0 and 41 it stays at its default of 0.
        /// </summary>
        private int score, arrows;
        /// <summary>
        /// Heart fill amounts cached by showHealth: star3 from Heart3, star2 from Heart2 and star1
        /// from Heart1. The wave-advance code saves them to Globals in that order.
        /// </summary>
        private float star1, star2, star3;
        /// <summary>
        /// levelUI starts true, and nothing in this class sets it back to true, so only a scene
        /// reload re-arms the end checks. PopUp is set true 0.4 s into each timer coroutine and
        /// false at its end, and SuccesTimer also tests it.
        /// </summary>
        private bool PopUp, levelUI = true;
        /// <summary>
        /// Scene objects cached in Start. The three heart sprites' fillAmount values serve as
        /// health, and all three at 0 counts as a loss in LevelUI and in the timers.
        /// </summary>
        private GameObject hands, healthStar3, healthStar2, healthStar1;
        /// <summary>
        /// totalarrow is the bow's arrow count as read in Start, before ResetScore applies
        /// carried-over arrows. leftArrow is the remaining arrows as a whole-number percentage of
        /// totalarrow.
        /// </summary>
        public int totalarrow, leftArrow;
        /// <summary>
        /// Clips played through this object's AudioSource: Failed on a lost run in FailTimer, and
        /// Complete on a cleared wave or level.
        /// </summary>
        public AudioClip Failed, Complete;
        /// <summary>
        /// Star grade from the latest ShowStar call, from 1 to 5. These fields are static, so their
        /// values persist across scene loads, and SuccesTimer reads StarValue.
        /// </summary>
        public static int StarCount, StarValue;

        /// <summary>
        /// Caches scene objects, records the starting arrow total, restores the state carried
        /// between waves and picks where the score comes from.
        /// </summary>
        void Start()
        {
            // GameObject.Find returns null for a missing or inactive object, so any absent name
            // here makes the following GetComponent or field use throw.
            hands = GameObject.Find("Hands");
            healthStar3 = GameObject.Find("Heart3");
            healthStar2 = GameObject.Find("Heart2");
            healthStar1 = GameObject.Find("Heart1");
            arrowText = GameObject.Find("NumArrows").GetComponent<UILabel>();
            scoreText = GameObject.Find("ScoreCount").GetComponent<UILabel>();
            // This read must stay before ResetScore. On waves 1 and 2, ResetScore replaces the
            // bow's arrows with the carried count, so reading first keeps totalarrow at the bow's
            // own starting count, which ShowStar grades against.
            totalarrow = hands.GetComponent<bowAndArrow>().arrows;
            ResetScore();
            // Level 1 starts with levelComplete set, while every other level starts cleared;
            // the spawners set it later.
            if (Globals.currentLevel == 1)
            {
                EnemySpawner1.levelComplete = true;
            }
            else
            {
                EnemySpawner1.levelComplete = false;
            }
            // The "Countinue" preference decides the score source. When it is 1 on level 0 or 41,
            // the bow's score is set to that mode's saved score, with the score field as the
            // fallback, which is still 0 at this point. When it is 0, the field takes the bow's
            // score instead. Any other combination leaves both untouched.
            if ((PlayerPrefs.GetInt("Countinue") == 1) && (Globals.currentLevel == 0))
            {
                hands.GetComponent<bowAndArrow>().score = PlayerPrefs.GetInt("SurvivalScore", score);
            }
            else if ((PlayerPrefs.GetInt("Countinue") == 1) && (Globals.currentLevel == 41))
            {
                hands.GetComponent<bowAndArrow>().score = PlayerPrefs.GetInt("PracticeScore", score);
            }
            else if (PlayerPrefs.GetInt("Countinue") == 0)
            {
                score = hands.GetComponent<bowAndArrow>().score;
            }
        }

        /// <summary>
        /// Refreshes the HUD before the end checks, so LevelUI sees this frame's arrow count and
        /// heart fills.
        /// </summary>
        void Update()
        {
            showScore();
            showHealth();
            showArrows();
            if (levelUI)
                LevelUI();
        }

        /// <summary>
        /// Applies the state that FailTimer or WaveThreeTimer stored in Globals before reloading
        /// the scene. It acts only when WaveNum is 1 or 2, so on wave 0 the bow and hearts keep
        /// their scene values.
        /// </summary>
        private void ResetScore()
        {
            if ((Globals.WaveNum == 1) || (Globals.WaveNum == 2))
            {
                // Zeroing and then adding makes the arrows and heart fills equal the saved values.
                // For example, 4 arrows left after wave 1 gives 4 arrows at the start of wave 2.
                // Score is not zeroed, so the saved score is added to whatever the bow starts
                // with.
                hands.GetComponent<bowAndArrow>().arrows = 0;
                healthStar3.GetComponent<UISprite>().fillAmount = 0;
                healthStar2.GetComponent<UISprite>().fillAmount = 0;
                healthStar1.GetComponent<UISprite>().fillAmount = 0;
                hands.GetComponent<bowAndArrow>().arrows += Globals.remainArrow;
                hands.GetComponent<bowAndArrow>().score += Globals.remainScore;
                healthStar3.GetComponent<UISprite>().fillAmount += Globals.remainHealth;
                healthStar2.GetComponent<UISprite>().fillAmount += Globals.remainHealth1;
                healthStar1.GetComponent<UISprite>().fillAmount += Globals.remainHealth2;
            }
        }

        /// <summary>
        /// Copies the bow's score into the field and the label every frame, which overwrites any
        /// value Start put in the field.
        /// </summary>
        public void showScore()
        {
            score = hands.GetComponent<bowAndArrow>().score;
            scoreText.text = score.ToString();
        }

        /// <summary>
        /// Only levels 1 to 40 show and track arrows. On levels 0 and 41 the field stays 0, which
        /// makes the arrows &lt; 1 test in FailTimer true there.
        /// </summary>
        public void showArrows()
        {
            if ((Globals.currentLevel > 0) && (Globals.currentLevel < 41))
            {
                arrows = hands.GetComponent<bowAndArrow>().arrows;
                arrowText.text = arrows.ToString();
            }
        }

        /// <summary>
        /// Caches the three heart fills for the wave hand-off. The level test admits every level
        /// from 0 upward, level 41 included.
        /// </summary>
        public void showHealth()
        {
            if (Globals.currentLevel >= 0)
            {
                star3 = healthStar3.GetComponent<UISprite>().fillAmount;
                star2 = healthStar2.GetComponent<UISprite>().fillAmount;
                star1 = healthStar1.GetComponent<UISprite>().fillAmount;
            }
        }

        /// <summary>
        /// Holds one loss check for running out of arrows, one for empty hearts, and a clear check
        /// for each wave of each level range. Every check requires EnemySpawner1.levelComplete, so
        /// nothing fires before it is set. The two loss checks come first, so a frame in which the
        /// last enemy dies as the last arrow runs out counts as a loss. GameObject.Find and
        /// FindGameObjectWithTag only return active objects, so a deactivated bullseye or enemy
        /// counts as gone.
        /// </summary>
        public void LevelUI()
        {
            // Out-of-arrows loss, for levels 1 to 40 only. arrows holds this frame's count because
            // Update runs showArrows before LevelUI.
            if ((arrows < 1) && (Globals.currentLevel > 0) && (Globals.currentLevel < 41) && (EnemySpawner1.levelComplete == true))
            {
                TransBGStatus.IsBackGroundFalse = true;
                levelUI = false;
                // Reapplies the language saved under "CurrentLanguage" before any text lookup.
                SmartLocalization.LanguageManager languageManager = SmartLocalization.LanguageManager.Instance;
                languageManager.ChangeLanguage(PlayerPrefs.GetString("CurrentLanguage"));
                // The integer Random.Range excludes its upper bound, so it picks one of headings 0
                // to 3. In each case the English phrase is written first and then replaced by the
                // lookup that uses that same phrase as its key.
                switch (Random.Range(0, 4))
                {
                    case 0:
                        GameObject.Find("FailHeading").GetComponent<UILabel>().text = "Don't Give Up !";
                        GameObject.Find("FailHeading").GetComponent<UILabel>().text = languageManager.GetTextValue("Don't Give Up !");
                        break;
                    case 1:
                        GameObject.Find("FailHeading").GetComponent<UILabel>().text = "Oops !! Try again";
                        GameObject.Find("FailHeading").GetComponent<UILabel>().text = languageManager.GetTextValue("Oops !! Try again");
                        break;
                    case 2:
                        GameObject.Find("FailHeading").GetComponent<UILabel>().text = "You Can do it !";
                        GameObject.Find("FailHeading").GetComponent<UILabel>().text = languageManager.GetTextValue("You Can do it !");
                        break;
                    case 3:
                        GameObject.Find("FailHeading").GetComponent<UILabel>().text = "Keep Trying";
                        GameObject.Find("FailHeading").GetComponent<UILabel>().text = languageManager.GetTextValue("Keep Trying");
                        break;
                    default:
                        GameObject.Find("FailHeading").GetComponent<UILabel>().text = "Don't Give Up !";
                        GameObject.Find("FailHeading").GetComponent<UILabel>().text = languageManager.GetTextValue("Don't Give Up !");
                        break;
                }
                // For this cause, the fail popup shows an arrow sprite and "x 0".
                GameObject.Find("FailSprite").GetComponent<UISprite>().spriteName = "arrow 1";
                GameObject.Find("FailText").GetComponent<UILabel>().text = "x 0";
                // FailTimer re-tests arrows and hearts 0.8 s later, and with arrows still below 1
                // it takes its losing path.
                StartCoroutine("FailTimer");
            }

            else if (((GameObject.Find("Heart1").GetComponent<UISprite>().fillAmount == 0) && (GameObject.Find("Heart2").GetComponent<UISprite>().fillAmount == 0) && (GameObject.Find("Heart3").GetComponent<UISprite>().fillAmount == 0)) && (EnemySpawner1.levelComplete == true))
            {
                // Loss on empty hearts, checked on every level. Levels 0 and 41 can end only
                // through this check, since every other check requires a level from 1 to 40. The
                // hearts are looked up by name again rather than read from the cached fields.
                levelUI = false;
                TransBGStatus.IsBackGroundFalse = true;
                SmartLocalization.LanguageManager languageManager = SmartLocalization.LanguageManager.Instance;
                languageManager.ChangeLanguage(PlayerPrefs.GetString("CurrentLanguage"));
                switch (Random.Range(0, 4))
                {
                    case 0:
                        GameObject.Find("FailHeading").GetComponent<UILabel>().text = "Don't Give Up !";
                        GameObject.Find("FailHeading").GetComponent<UILabel>().text = languageManager.GetTextValue("Don't Give Up !");
                        break;
                    case 1:
                        GameObject.Find("FailHeading").GetComponent<UILabel>().text = "Oops !! Try again";
                        GameObject.Find("FailHeading").GetComponent<UILabel>().text = languageManager.GetTextValue("Oops !! Try again");
                        break;
                    case 2:
                        GameObject.Find("FailHeading").GetComponent<UILabel>().text = "You Can do it !";
                        GameObject.Find("FailHeading").GetComponent<UILabel>().text = languageManager.GetTextValue("You Can do it !");
                        break;
                    case 3:
                        GameObject.Find("FailHeading").GetComponent<UILabel>().text = "Keep Trying";
                        GameObject.Find("FailHeading").GetComponent<UILabel>().text = languageManager.GetTextValue("Keep Trying");
                        break;
                    default:
                        GameObject.Find("FailHeading").GetComponent<UILabel>().text = "Don't Give Up !";
                        GameObject.Find("FailHeading").GetComponent<UILabel>().text = languageManager.GetTextValue("Don't Give Up !");
                        break;
                }
                // Unlike the out-of-arrows case, FailSprite's sprite name is not changed here.
                GameObject.Find("FailText").GetComponent<UILabel>().text = "x 0";
                // Below 41, a range that includes level 0, the bow holder and the Pmesh renderer
                // are hidden, while level 41 keeps them visible. The hands field still refers to
                // the deactivated object, so showScore keeps reading its score.
                if (Globals.currentLevel < 41)
                {
                    GameObject.Find("Hands").SetActive(false);
                    GameObject.Find("Pmesh").GetComponent<SkinnedMeshRenderer>().enabled = false;
                }
                StartCoroutine("FailTimer");
            }

            // Win check for levels 1 to 5, which have a single wave: every bullseye target and
            // every enemy or platform tag must be gone. Only the first of these checks that holds
            // fires, and it sets levelUI false, so Update stops calling LevelUI for this scene.
            else if ((Globals.currentLevel > 0) && (EnemySpawner1.levelComplete == true) && (GameObject.Find("BullsEyeA") == null) && (GameObject.Find("BullsEyeB") == null) && (GameObject.Find("BullsEyeC") == null) && (Globals.WaveNum == 0) && (Globals.currentLevel < 6) && (GameObject.FindGameObjectWithTag("Ninja") == null) && (GameObject.FindGameObjectWithTag("Zombie") == null) && (GameObject.FindGameObjectWithTag("Bomber") == null) && (GameObject.FindGameObjectWithTag("SpearMan") == null) && (GameObject.FindGameObjectWithTag("SwordMan") == null) && (GameObject.FindGameObjectWithTag("AIArcher") == null) && (GameObject.FindGameObjectWithTag("EnemyBoss") == null) && (GameObject.FindGameObjectWithTag("ZombieSpitter") == null) && (GameObject.FindGameObjectWithTag("NinjaPlatform") == null) && (GameObject.FindGameObjectWithTag("ArcherPlatform") == null) && (GameObject.FindGameObjectWithTag("BomberPlatform") == null) && (GameObject.FindGameObjectWithTag("SpitterPlatform") == null) && (GameObject.FindGameObjectWithTag("SpearManPlatform") == null))
            {
                TransBGStatus.IsBackGroundFalse = true;
                levelUI = false;
                // ShowStar must run before SuccesTimer starts, because the timer's star animation
                // switches on the StarValue it sets.
                ShowStar();
                StartCoroutine("SuccesTimer");
            }

            else if ((Globals.currentLevel < 41) && (GameObject.Find("BullsEyeA") == null) && (GameObject.Find("BullsEyeB") == null) && (GameObject.Find("BullsEyeC") == null) && (EnemySpawner1.levelComplete == true) && (Globals.WaveNum == 0) && (Globals.currentLevel > 5) && (GameObject.FindGameObjectWithTag("Ninja") == null) && (GameObject.FindGameObjectWithTag("Zombie") == null) && (GameObject.FindGameObjectWithTag("Bomber") == null) && (GameObject.FindGameObjectWithTag("SpearMan") == null) && (GameObject.FindGameObjectWithTag("SwordMan") == null) && (GameObject.FindGameObjectWithTag("AIArcher") == null) && (GameObject.FindGameObjectWithTag("WitchMan") == null) && (GameObject.FindGameObjectWithTag("EnemyBoss") == null) && (GameObject.FindGameObjectWithTag("ZombieSpitter") == null) && (GameObject.FindGameObjectWithTag("NinjaPlatform") == null) && (GameObject.FindGameObjectWithTag("ArcherPlatform") == null) && (GameObject.FindGameObjectWithTag("BomberPlatform") == null) && (GameObject.FindGameObjectWithTag("SpitterPlatform") == null) && (GameObject.FindGameObjectWithTag("SpearManPlatform") == null))
            {
                // First wave cleared on levels 6 to 40. Both loss checks have already failed this
                // frame, so arrows is at least 1 and some heart is not empty. FailTimer's re-test
                // therefore normally takes its other path, which saves state, raises WaveNum to 1
                // and reloads the scene. Unlike the level 1 to 5 check, this list also requires
                // that no WitchMan tag remains.
                TransBGStatus.IsBackGroundFalse = true;
                levelUI = false;
                StartCoroutine("FailTimer");
            }

            else if ((Globals.currentLevel < 41) && (GameObject.Find("BullsEyeA") == null) && (GameObject.Find("BullsEyeB") == null) && (GameObject.Find("BullsEyeC") == null) && (EnemySpawner1.levelComplete == true) && (Globals.WaveNum == 1) && (Globals.currentLevel > 20) && (GameObject.FindGameObjectWithTag("Ninja") == null) && (GameObject.FindGameObjectWithTag("Zombie") == null) && (GameObject.FindGameObjectWithTag("Bomber") == null) && (GameObject.FindGameObjectWithTag("SpearMan") == null) && (GameObject.FindGameObjectWithTag("SwordMan") == null) && (GameObject.FindGameObjectWithTag("AIArcher") == null) && (GameObject.FindGameObjectWithTag("WitchMan") == null) && (GameObject.FindGameObjectWithTag("EnemyBoss") == null) && (GameObject.FindGameObjectWithTag("ZombieSpitter") == null) && (GameObject.FindGameObjectWithTag("NinjaPlatform") == null) && (GameObject.FindGameObjectWithTag("ArcherPlatform") == null) && (GameObject.FindGameObjectWithTag("BomberPlatform") == null) && (GameObject.FindGameObjectWithTag("SpitterPlatform") == null) && (GameObject.FindGameObjectWithTag("SpearManPlatform") == null))
            {
                // Second wave cleared on levels 21 to 40. WaveThreeTimer saves state and moves to
                // WaveNum 2 for a third wave.
                TransBGStatus.IsBackGroundFalse = true;
                levelUI = false;
                StartCoroutine("WaveThreeTimer");
            }

            else if ((Globals.WaveNum == 1) && (GameObject.Find("BullsEyeA") == null) && (GameObject.Find("BullsEyeB") == null) && (GameObject.Find("BullsEyeC") == null) && (EnemySpawner1.levelComplete == true) && (Globals.currentLevel > 5) && (Globals.currentLevel < 21) && (GameObject.FindGameObjectWithTag("Ninja") == null) && (GameObject.FindGameObjectWithTag("Zombie") == null) && (GameObject.FindGameObjectWithTag("Bomber") == null) && (GameObject.FindGameObjectWithTag("SpearMan") == null) && (GameObject.FindGameObjectWithTag("SwordMan") == null) && (GameObject.FindGameObjectWithTag("AIArcher") == null) && (GameObject.FindGameObjectWithTag("EnemyBoss") == null) && (GameObject.FindGameObjectWithTag("ZombieSpitter") == null) && (GameObject.FindGameObjectWithTag("NinjaPlatform") == null) && (GameObject.FindGameObjectWithTag("ArcherPlatform") == null) && (GameObject.FindGameObjectWithTag("BomberPlatform") == null) && (GameObject.FindGameObjectWithTag("SpitterPlatform") == null) && (GameObject.FindGameObjectWithTag("SpearManPlatform") == null))
            {
                // Second wave cleared on levels 6 to 20, which is their last wave, so the level is
                // graded and the success popup shown. Like the level 1 to 5 check, this one does
                // not test the WitchMan tag.
                TransBGStatus.IsBackGroundFalse = true;
                levelUI = false;
                ShowStar();
                StartCoroutine("SuccesTimer");
            }

            else if ((Globals.currentLevel < 41) && (GameObject.Find("BullsEyeA") == null) && (GameObject.Find("BullsEyeB") == null) && (GameObject.Find("BullsEyeC") == null) && (EnemySpawner1.levelComplete == true) && (Globals.WaveNum == 2) && (Globals.currentLevel > 20) && (GameObject.FindGameObjectWithTag("Ninja") == null) && (GameObject.FindGameObjectWithTag("Zombie") == null) && (GameObject.FindGameObjectWithTag("Bomber") == null) && (GameObject.FindGameObjectWithTag("SpearMan") == null) && (GameObject.FindGameObjectWithTag("SwordMan") == null) && (GameObject.FindGameObjectWithTag("AIArcher") == null) && (GameObject.FindGameObjectWithTag("WitchMan") == null) && (GameObject.FindGameObjectWithTag("EnemyBoss") == null) && (GameObject.FindGameObjectWithTag("ZombieSpitter") == null) && (GameObject.FindGameObjectWithTag("NinjaPlatform") == null) && (GameObject.FindGameObjectWithTag("ArcherPlatform") == null) && (GameObject.FindGameObjectWithTag("BomberPlatform") == null) && (GameObject.FindGameObjectWithTag("SpitterPlatform") == null) && (GameObject.FindGameObjectWithTag("SpearManPlatform") == null))
            {
                // Third wave cleared on levels 21 to 40, their last wave, so the level is graded
                // and the success popup shown.
                TransBGStatus.IsBackGroundFalse = true;
                levelUI = false;
                ShowStar();
                StartCoroutine("SuccesTimer");
            }
        }

        /// <summary>
        /// Started after a loss, or after a cleared first wave on levels 6 to 40. The caller does
        /// not say which case fired; after 0.8 s the timer re-tests the loss conditions itself. On
        /// a loss it plays the failed popup and, on levels 0 and 41, saves the scores. Otherwise it
        /// stores the wave state and reloads the scene.
        /// </summary>
        IEnumerator FailTimer()
        {
            yield return new WaitForSeconds(0.4f);
            PopUp = true;
            yield return new WaitForSeconds(0.4f);
            // Levels 0 and 41 always take this branch, since their arrows field is 0.
            if (((GameObject.Find("Heart1").GetComponent<UISprite>().fillAmount == 0) && (GameObject.Find("Heart2").GetComponent<UISprite>().fillAmount == 0) && (GameObject.Find("Heart3").GetComponent<UISprite>().fillAmount == 0)) || (arrows < 1))
            {
                GetComponent<AudioSource>().PlayOneShot(Failed);
                yield return new WaitForSeconds(0.4f);
                // Slides the failed dialogue to x -0.5 and back to the origin over 0.4 s each,
                // then pulses the heading to 1.2 scale and back.
                iTween.MoveTo(GameObject.Find("DialougeBoxLevelFailed"), iTween.Hash("position", new Vector3(-0.5f, 0, 0), "time", 0.4f));
                yield return new WaitForSeconds(0.4f);
                iTween.MoveTo(GameObject.Find("DialougeBoxLevelFailed"), iTween.Hash("position", new Vector3(0, 0, 0), "time", 0.4f));
                yield return new WaitForSeconds(0.2f);
                iTween.ScaleTo(GameObject.Find("FailHeading"), iTween.Hash("scale", new Vector3(1.2f, 1.2f, 1.2f), "time", 0.4f));
                yield return new WaitForSeconds(0.2f);
                iTween.ScaleTo(GameObject.Find("FailHeading"), iTween.Hash("scale", new Vector3(1f, 1f, 1f), "time", 0.4f));
                yield return new WaitForSeconds(0.2f);
                // Level 0 uses the Survival keys and level 41 the Practice keys. The popup shows
                // scoreText.text, which showScore set from the same bow score that is saved here.
                if (Globals.currentLevel == 0)
                {
                    PopUpScore.text = "Score :" + scoreText.text;
                    SmartLocalization.LanguageManager languageManager = SmartLocalization.LanguageManager.Instance;
                    languageManager.ChangeLanguage(PlayerPrefs.GetString("CurrentLanguage"));
                    PopUpScore.text = languageManager.GetTextValue("Score") + " : " + scoreText.text;
                    // The latest run score is always saved, but the leaderboard submission happens
                    // only when the mode's high score is beaten, and it hands on that new high score.
                    PlayerPrefs.SetInt("SurvivalScore", score);
                    // PlayerPrefs.GetInt returns 0 for a missing key, so on first play any
                    // positive score is a new high score; for example, a score of 120 stores 120.
                    // A score of 0 never replaces the stored value.
                    if (PlayerPrefs.GetInt("SurvivalHighScore") < score)
                    {
                        PlayerPrefs.SetInt("SurvivalHighScore", score);
                        _GoogleService.SubmitScore(score, "SURVIVAL_LEADERBOARD_ID");
                    }
                    PopUpHighScore.text = "High Score :" + PlayerPrefs.GetInt("SurvivalHighScore").ToString();
                    PopUpHighScore.text = languageManager.GetTextValue("High Score") + " : " + PlayerPrefs.GetInt("SurvivalHighScore").ToString();
                }
                if (Globals.currentLevel == 41)
                {
                    PopUpScore.text = "Score :" + scoreText.text;
                    SmartLocalization.LanguageManager languageManager = SmartLocalization.LanguageManager.Instance;
                    languageManager.ChangeLanguage(PlayerPrefs.GetString("CurrentLanguage"));
                    PopUpScore.text = languageManager.GetTextValue("Score") + " : " + scoreText.text;
                    // Practice counterpart of the survival block. For example, a stored high score
                    // of 300 and a score of 250 save 250 as the last score and leave 300 as the
                    // high score.
                    PlayerPrefs.SetInt("PracticeScore", score);
                    if (PlayerPrefs.GetInt("PracticeHighScore") < score)
                    {
                        PlayerPrefs.SetInt("PracticeHighScore", score);
                        _GoogleService.SubmitScore(score, "PRACTICE_LEADERBOARD_ID");
                    }
                    PopUpHighScore.text = "High Score :" + PlayerPrefs.GetInt("PracticeHighScore").ToString();
                    PopUpHighScore.text = languageManager.GetTextValue("High Score") + " : " + PlayerPrefs.GetInt("PracticeHighScore").ToString();
                }
                // Reveals the cause row, then pulses the buttons to 1.2 scale and back. The
                // leaderboard button is pulsed only on levels 0 and 41.
                iTween.ScaleTo(GameObject.Find("FailSprite"), iTween.Hash("scale", new Vector3(1f, 1f, 1f), "time", 0.4f));
                iTween.ScaleTo(GameObject.Find("FailText"), iTween.Hash("scale", new Vector3(1f, 1f, 1f), "time", 0.4f));
                yield return new WaitForSeconds(0.4f);
                iTween.ScaleTo(GameObject.Find("FWatchVideo"), iTween.Hash("scale", new Vector3(1.2f, 1.2f, 1.2f), "time", 0.4f));
                iTween.ScaleTo(GameObject.Find("FHomeButton"), iTween.Hash("scale", new Vector3(1.2f, 1.2f, 1.2f), "time", 0.4f));
                iTween.ScaleTo(GameObject.Find("FRetryButton"), iTween.Hash("scale", new Vector3(1.2f, 1.2f, 1.2f), "time", 0.4f));
                iTween.ScaleTo(GameObject.Find("FLevelPageButton"), iTween.Hash("scale", new Vector3(1.2f, 1.2f, 1.2f), "time", 0.4f));
                if ((Globals.currentLevel == 0) || (Globals.currentLevel == 41))
                {
                    iTween.ScaleTo(GameObject.Find("FLeaderBoard"), iTween.Hash("scale", new Vector3(1.2f, 1.2f, 1.2f), "time", 0.4f));
                }
                yield return new WaitForSeconds(0.2f);
                iTween.ScaleTo(GameObject.Find("FWatchVideo"), iTween.Hash("scale", new Vector3(1f, 1f, 1f), "time", 0.4f));
                iTween.ScaleTo(GameObject.Find("FHomeButton"), iTween.Hash("scale", new Vector3(1f, 1f, 1f), "time", 0.4f));
                iTween.ScaleTo(GameObject.Find("FRetryButton"), iTween.Hash("scale", new Vector3(1f, 1f, 1f), "time", 0.4f));
                iTween.ScaleTo(GameObject.Find("FLevelPageButton"), iTween.Hash("scale", new Vector3(1f, 1f, 1f), "time", 0.4f));

                if ((Globals.currentLevel == 0) || (Globals.currentLevel == 41))
                {
                    iTween.ScaleTo(GameObject.Find("FLeaderBoard"), iTween.Hash("scale", new Vector3(1f, 1f, 1f), "time", 0.4f));
                }
            }
            else
            {
                // Wave-advance path. The values written to Globals here are what ResetScore reads
                // in the reloaded scene.
                yield return new WaitForSeconds(0.4f);
                GetComponent<AudioSource>().PlayOneShot(Complete);
                yield return new WaitForSeconds(0.4f);
                // Saved from the fields Update kept current: hearts 3, 2 and 1 go into
                // remainHealth, remainHealth1 and remainHealth2, the same order in which
                // ResetScore adds them back.
                Globals.remainArrow = arrows;
                Globals.remainScore = score;
                Globals.remainHealth = star3;
                Globals.remainHealth1 = star2;
                Globals.remainHealth2 = star1;
                // Coming from the first-wave check for levels 6 to 40, WaveNum goes from 0 to 1,
                // so the wave 2 banner below is shown.
                Globals.WaveNum++;
                yield return new WaitForSeconds(0.4f);
                if ((Globals.currentLevel > 5) && (Globals.WaveNum == 1))
                {
                    // The literal text is replaced by the localized "Wave" string, two spaces and
                    // the number.
                    GameObject.Find("WaveText").GetComponent<UILabel>().text = "WAVE II";
                    SmartLocalization.LanguageManager language = SmartLocalization.LanguageManager.Instance;
                    language.ChangeLanguage(PlayerPrefs.GetString("CurrentLanguage"));
                    GameObject.Find("WaveText").GetComponent<UILabel>().text = language.GetTextValue("Wave") + "  2";
                    yield return new WaitForSeconds(0.2f);
                    iTween.ScaleTo(GameObject.Find("WaveText"), iTween.Hash("scale", new Vector3(1.2f, 1.2f, 1.2f), "time", 0.4f));
                    yield return new WaitForSeconds(0.2f);
                    iTween.ScaleTo(GameObject.Find("WaveText"), iTween.Hash("scale", new Vector3(1f, 1f, 1f), "time", 0.4f));
                }
                // Waits 2 s so the banner can be read before the reload.
                yield return new WaitForSeconds(2f);
                // Reloads the current level's scene by name; for example, level 12 loads "Level
                // 12". In the new scene, Start finds WaveNum at 1 and ResetScore restores the
                // saved state.
                UnityEngine.SceneManagement.SceneManager.LoadScene("Level " + Globals.currentLevel);
            }
            PopUp = false;
            StopCoroutine("FailTimer");
        }

        /// <summary>
        /// Started only from the second-wave clear check on levels 21 to 40. Its loss path plays no
        /// sound and fills no score labels. Its other path saves state, raises WaveNum from 1 to 2
        /// and shows the wave 3 banner before reloading.
        /// </summary>
        IEnumerator WaveThreeTimer()
        {
            yield return new WaitForSeconds(0.4f);
            PopUp = true;
            yield return new WaitForSeconds(0.4f);
            // LevelUI starts this timer only after both loss checks have failed, so this test
            // normally goes to the else path unless arrows or hearts change during the wait.
            if (((GameObject.Find("Heart1").GetComponent<UISprite>().fillAmount == 0) && (GameObject.Find("Heart2").GetComponent<UISprite>().fillAmount == 0) && (GameObject.Find("Heart3").GetComponent<UISprite>().fillAmount == 0)) || (arrows < 1))
            {
                iTween.MoveTo(GameObject.Find("DialougeBoxLevelFailed"), iTween.Hash("position", new Vector3(-0.5f, 0, 0), "time", 0.4f));
                yield return new WaitForSeconds(0.4f);
                iTween.MoveTo(GameObject.Find("DialougeBoxLevelFailed"), iTween.Hash("position", new Vector3(0, 0, 0), "time", 0.4f));
                yield return new WaitForSeconds(0.2f);
                iTween.ScaleTo(GameObject.Find("FailHeading"), iTween.Hash("scale", new Vector3(1.2f, 1.2f, 1.2f), "time", 0.4f));
                yield return new WaitForSeconds(0.2f);
                iTween.ScaleTo(GameObject.Find("FailHeading"), iTween.Hash("scale", new Vector3(1f, 1f, 1f), "time", 0.4f));
                yield return new WaitForSeconds(0.4f);
                // In this loss path the cause row and buttons pulse together, and no leaderboard
                // button is shown.
                iTween.ScaleTo(GameObject.Find("FailText"), iTween.Hash("scale", new Vector3(1.2f, 1.2f, 1.2f), "time", 0.4f));
                iTween.ScaleTo(GameObject.Find("FHomeButton"), iTween.Hash("scale", new Vector3(1.2f, 1.2f, 1.2f), "time", 0.4f));
                iTween.ScaleTo(GameObject.Find("FRetryButton"), iTween.Hash("scale", new Vector3(1.2f, 1.2f, 1.2f), "time", 0.4f));
                iTween.ScaleTo(GameObject.Find("FLevelPageButton"), iTween.Hash("scale", new Vector3(1.2f, 1.2f, 1.2f), "time", 0.4f));
                yield return new WaitForSeconds(0.2f);
                iTween.ScaleTo(GameObject.Find("FailText"), iTween.Hash("scale", new Vector3(1f, 1f, 1f), "time", 0.4f));
                iTween.ScaleTo(GameObject.Find("FHomeButton"), iTween.Hash("scale", new Vector3(1f, 1f, 1f), "time", 0.4f));
                iTween.ScaleTo(GameObject.Find("FRetryButton"), iTween.Hash("scale", new Vector3(1f, 1f, 1f), "time", 0.4f));
                iTween.ScaleTo(GameObject.Find("FLevelPageButton"), iTween.Hash("scale", new Vector3(1f, 1f, 1f), "time", 0.4f));
            }
            else
            {
                yield return new WaitForSeconds(0.4f);
                GetComponent<AudioSource>().PlayOneShot(Complete);
                yield return new WaitForSeconds(0.4f);
                // Same hand-off as in FailTimer. ResetScore in the reloaded scene applies it
                // because WaveNum is then 2.
                Globals.remainArrow = arrows;
                Globals.remainScore = score;
                Globals.remainHealth = star3;
                Globals.remainHealth1 = star2;
                Globals.remainHealth2 = star1;
                Globals.WaveNum++;
                yield return new WaitForSeconds(0.4f);
                if ((Globals.currentLevel > 20) && (Globals.WaveNum == 2))
                {
                    GameObject.Find("WaveText").GetComponent<UILabel>().text = "WAVE III";
                    SmartLocalization.LanguageManager language = SmartLocalization.LanguageManager.Instance;
                    language.ChangeLanguage(PlayerPrefs.GetString("CurrentLanguage"));
                    GameObject.Find("WaveText").GetComponent<UILabel>().text = language.GetTextValue("Wave") + "  3";
                    yield return new WaitForSeconds(0.2f);
                    iTween.ScaleTo(GameObject.Find("WaveText"), iTween.Hash("scale", new Vector3(1.2f, 1.2f, 1.2f), "time", 0.4f));
                    yield return new WaitForSeconds(0.2f);
                    iTween.ScaleTo(GameObject.Find("WaveText"), iTween.Hash("scale", new Vector3(1f, 1f, 1f), "time", 0.4f));
                }
                // Waits 2 s before reloading the scene by name, as in FailTimer.
                yield return new WaitForSeconds(2f);
                UnityEngine.SceneManagement.SceneManager.LoadScene("Level " + Globals.currentLevel);
            }
            PopUp = false;
            StopCoroutine("WaveThreeTimer");
        }

        /// <summary>
        /// Plays the level-complete popup and its star animation, using the StarValue that ShowStar
        /// set just before this coroutine started.
        /// </summary>
        IEnumerator SuccesTimer()
        {
            yield return new WaitForSeconds(0.4f);
            PopUp = true;
            yield return new WaitForSeconds(0.4f);
            leftArrow = ((arrows * 100) / totalarrow);
            // PopUp was set true just above, so in practice this tests whether levelComplete is
            // still set after the 0.8 s wait. If it is not, the dialogue and stars are skipped,
            // but the buttons below still animate.
            if ((EnemySpawner1.levelComplete == true) && (PopUp == true))
            {
                GetComponent<AudioSource>().PlayOneShot(Complete);
                yield return new WaitForSeconds(0.4f);
                // Slides the complete dialogue to x 0.5 and back to the origin, then pulses the
                // heading to 1.2 scale and back.
                iTween.MoveTo(GameObject.Find("DialougeBoxLevelComplete"), iTween.Hash("position", new Vector3(0.5f, 0, 0), "time", 0.4f));
                yield return new WaitForSeconds(0.2f);
                iTween.MoveTo(GameObject.Find("DialougeBoxLevelComplete"), iTween.Hash("position", new Vector3(0, 0, 0), "time", 0.4f));
                yield return new WaitForSeconds(0.1f);
                iTween.ScaleTo(GameObject.Find("CompleteHeading"), iTween.Hash("scale", new Vector3(1.2f, 1.2f, 1.2f), "time", 0.4f));
                yield return new WaitForSeconds(0.1f);
                iTween.ScaleTo(GameObject.Find("CompleteHeading"), iTween.Hash("scale", new Vector3(1f, 1f, 1f), "time", 0.4f));
                // StarValue selects which star objects pop to double scale and back. 1 pops Star
                // 1Yell, 2 adds Star 1.5, 3 pops Star 1Yell and Star 2Yell, 4 adds Star 2.5 to
                // those, and 5 pops all three Yell stars.
                switch (StarValue)
                {
                    case 1:
                        yield return new WaitForSeconds(0.4f);
                        iTween.ScaleTo(GameObject.Find("Star 1Yell"), iTween.Hash("scale", new Vector3(2f, 2f, 2f), "time", 0.4f));
                        yield return new WaitForSeconds(0.1f);
                        iTween.ScaleTo(GameObject.Find("Star 1Yell"), iTween.Hash("scale", new Vector3(1f, 1f, 1f), "time", 0.4f));
                        break;
                    case 2:
                        yield return new WaitForSeconds(0.4f);
                        iTween.ScaleTo(GameObject.Find("Star 1Yell"), iTween.Hash("scale", new Vector3(2f, 2f, 2f), "time", 0.4f));
                        yield return new WaitForSeconds(0.1f);
                        iTween.ScaleTo(GameObject.Find("Star 1Yell"), iTween.Hash("scale", new Vector3(1f, 1f, 1f), "time", 0.4f));
                        yield return new WaitForSeconds(0.4f);
                        iTween.ScaleTo(GameObject.Find("Star 1.5"), iTween.Hash("scale", new Vector3(2f, 2f, 2f), "time", 0.4f));
                        yield return new WaitForSeconds(0.1f);
                        iTween.ScaleTo(GameObject.Find("Star 1.5"), iTween.Hash("scale", new Vector3(1f, 1f, 1f), "time", 0.4f));
                        break;
                    case 3:
                        yield return new WaitForSeconds(0.2f);
                        iTween.ScaleTo(GameObject.Find("Star 1Yell"), iTween.Hash("scale", new Vector3(2f, 2f, 2f), "time", 0.4f));
                        yield return new WaitForSeconds(0.1f);
                        iTween.ScaleTo(GameObject.Find("Star 1Yell"), iTween.Hash("scale", new Vector3(1f, 1f, 1f), "time", 0.4f));
                        yield return new WaitForSeconds(0.1f);
                        iTween.ScaleTo(GameObject.Find("Star 2Yell"), iTween.Hash("scale", new Vector3(2f, 2f, 2f), "time", 0.4f));
                        yield return new WaitForSeconds(0.1f);
                        iTween.ScaleTo(GameObject.Find("Star 2Yell"), iTween.Hash("scale", new Vector3(1f, 1f, 1f), "time", 0.4f));
                        break;
                    case 4:
                        yield return new WaitForSeconds(0.2f);
                        iTween.ScaleTo(GameObject.Find("Star 1Yell"), iTween.Hash("scale", new Vector3(2f, 2f, 2f), "time", 0.4f));
                        yield return new WaitForSeconds(0.1f);
                        iTween.ScaleTo(GameObject.Find("Star 1Yell"), iTween.Hash("scale", new Vector3(1f, 1f, 1f), "time", 0.4f));
                        yield return new WaitForSeconds(0.1f);
                        iTween.ScaleTo(GameObject.Find("Star 2Yell"), iTween.Hash("scale", new Vector3(2f, 2f, 2f), "time", 0.4f));
                        yield return new WaitForSeconds(0.1f);
                        iTween.ScaleTo(GameObject.Find("Star 2Yell"), iTween.Hash("scale", new Vector3(1f, 1f, 1f), "time", 0.4f));
                        yield return new WaitForSeconds(0.4f);
                        iTween.ScaleTo(GameObject.Find("Star 2.5"), iTween.Hash("scale", new Vector3(2f, 2f, 2f), "time", 0.4f));
                        yield return new WaitForSeconds(0.1f);
                        iTween.ScaleTo(GameObject.Find("Star 2.5"), iTween.Hash("scale", new Vector3(1f, 1f, 1f), "time", 0.4f));
                        break;
                    case 5:
                        yield return new WaitForSeconds(0.2f);
                        iTween.ScaleTo(GameObject.Find("Star 1Yell"), iTween.Hash("scale", new Vector3(2f, 2f, 2f), "time", 0.4f));
                        yield return new WaitForSeconds(0.1f);
                        iTween.ScaleTo(GameObject.Find("Star 1Yell"), iTween.Hash("scale", new Vector3(1f, 1f, 1f), "time", 0.4f));
                        yield return new WaitForSeconds(0.1f);
                        iTween.ScaleTo(GameObject.Find("Star 2Yell"), iTween.Hash("scale", new Vector3(2f, 2f, 2f), "time", 0.4f));
                        yield return new WaitForSeconds(0.1f);
                        iTween.ScaleTo(GameObject.Find("Star 2Yell"), iTween.Hash("scale", new Vector3(1f, 1f, 1f), "time", 0.4f));
                        yield return new WaitForSeconds(0.1f);
                        iTween.ScaleTo(GameObject.Find("Star 3Yell"), iTween.Hash("scale", new Vector3(2f, 2f, 2f), "time", 0.4f));
                        yield return new WaitForSeconds(0.1f);
                        iTween.ScaleTo(GameObject.Find("Star 3Yell"), iTween.Hash("scale", new Vector3(1f, 1f, 1f), "time", 0.4f));
                        break;
                }
            }
            // The home, replay and next buttons pulse whether or not the stars were shown.
            yield return new WaitForSeconds(0.1f);
            iTween.ScaleTo(GameObject.Find("CHomeButton"), iTween.Hash("scale", new Vector3(1.2f, 1.2f, 1.2f), "time", 0.4f));
            iTween.ScaleTo(GameObject.Find("CReplayButton"), iTween.Hash("scale", new Vector3(1.2f, 1.2f, 1.2f), "time", 0.4f));
            iTween.ScaleTo(GameObject.Find("CNextButton"), iTween.Hash("scale", new Vector3(1.2f, 1.2f, 1.2f), "time", 0.4f));
            yield return new WaitForSeconds(0.1f);
            iTween.ScaleTo(GameObject.Find("CHomeButton"), iTween.Hash("scale", new Vector3(1f, 1f, 1f), "time", 0.4f));
            iTween.ScaleTo(GameObject.Find("CReplayButton"), iTween.Hash("scale", new Vector3(1f, 1f, 1f), "time", 0.4f));
            iTween.ScaleTo(GameObject.Find("CNextButton"), iTween.Hash("scale", new Vector3(1f, 1f, 1f), "time", 0.4f));
            PopUp = false;
            StopCoroutine("SuccesTimer");
        }

        /// <summary>
        /// Grades a cleared level by the share of its starting arrows still left, and keeps the
        /// best grade for each level in PlayerPrefs.
        /// </summary>
        public void ShowStar()
        {
            // Uses integer arithmetic: 7 of 10 arrows gives 70 and four stars, while 1 of 6 gives
            // 100 / 6 = 16 and one star. totalarrow must be non-zero, because integer division by
            // zero throws.
            leftArrow = ((arrows * 100) / totalarrow);
            // The bands are 80 and above for five stars, 60 to 79 for four, 40 to 59 for three, 20
            // to 39 for two and below 20 for one. Each band's upper test repeats what the earlier
            // failed test already implies.
            if (leftArrow >= 80)
            {
                StarCount = 5;
                StarValue = StarCount;
                // The key is "starvalue" followed by the level number, for example "starvalue12".
                // GetInt gives 0 for a level never cleared, so the first clear is always stored,
                // and later clears can only raise the stored value.
                int savedStars = PlayerPrefs.GetInt("starvalue" + Globals.currentLevel);
                if (savedStars < StarValue)
                {
                    PlayerPrefs.SetInt("starvalue" + Globals.currentLevel, StarValue);
                }
            }

            else if (leftArrow < 80 && leftArrow >= 60)
            {
                // Four stars for 60 to 79 percent; the saved best is raised only if it was below
                // 4.
                StarCount = 4;
                StarValue = StarCount;
                int savedStars = PlayerPrefs.GetInt("starvalue" + Globals.currentLevel);
                if (savedStars < StarValue)
                {
                    PlayerPrefs.SetInt("starvalue" + Globals.currentLevel, StarValue);
                }
            }
            else if (leftArrow < 60 && leftArrow >= 40)
            {
                // Three stars for 40 to 59 percent, stored under the same per-level key only when
                // it beats the saved value.
                StarCount = 3;
                StarValue = StarCount;
                int savedStars = PlayerPrefs.GetInt("starvalue" + Globals.currentLevel);
                if (savedStars < StarValue)
                {
                    PlayerPrefs.SetInt("starvalue" + Globals.currentLevel, StarValue);
                }
            }
            else if (leftArrow < 40 && leftArrow >= 20)
            {
                // Two stars for 20 to 39 percent; a level already saved with more stars keeps
                // them.
                StarCount = 2;
                StarValue = StarCount;
                int savedStars = PlayerPrefs.GetInt("starvalue" + Globals.currentLevel);
                if (savedStars < StarValue)
                {
                    PlayerPrefs.SetInt("starvalue" + Globals.currentLevel, StarValue);
                }
            }
            else if (leftArrow < 20)
            {
                // One star below 20 percent. Because stored values only rise, this replaces only
                // the 0 of a level never cleared.
                StarCount = 1;
                StarValue = StarCount;
                int savedStars = PlayerPrefs.GetInt("starvalue" + Globals.currentLevel);
                if (savedStars < StarValue)
                {
                    PlayerPrefs.SetInt("starvalue" + Globals.currentLevel, StarValue);
                }
            }
        }
    }
}
