/*
 * Handles the level-failed popup's buttons: each stores a code in buttonClickno and starts
 * TweenTimer, and some also show an Appodeal interstitial or rewarded ad. TweenTimer clears the
 * carried-over Globals values and slides the dialog out. It then loads the start scene, reloads
 * the current level, or opens the mode page, depending on the code. Retry and watch-video both
 * reload the level but store 0 or 1 in "Countinue".
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;

namespace SydeVio
{
public class PracticeModeFailPopUP : MonoBehaviour {
	
	
	int 	buttonClickno;
	
	public void IsHomeButtonClick () {

		buttonClickno = 1;
		StartCoroutine("TweenTimer");
		AppodealAdController._instance.ShowInterstitial();

		
	}
	
	public void IsRetryButtonClick () {
		buttonClickno = 2;
		StartCoroutine("TweenTimer");

		// Counter increments before the check, so ads show on odd retries: first yes, second no,
		// third yes; a missing key reads as 0.
		PlayerPrefs.SetInt("AReplayAddshow", PlayerPrefs.GetInt("AReplayAddshow") + 1);
		if (PlayerPrefs.GetInt ("AReplayAddshow") % 2 == 1) {
			AppodealAdController._instance.ShowInterstitial ();
		}
	
	}

	public void IsModePageButtonClick () {
		buttonClickno = 3;
		StartCoroutine("TweenTimer");
		AppodealAdController._instance.ShowInterstitial();
		
	}
	
	public void WatchVideoClick () {
		buttonClickno = 4;
		StartCoroutine("TweenTimer");
		AppodealAdController._instance.ShowRewarded();
		
	}
	
	public void PracticeLeaderBoardButtonClick ()
	{
		print ("Practice");
		_GoogleService.ShowLeaderBoard("YOUR_PRACTICE_LEADERBOARD_ID");
	}
	
	public void SurvivalLeaderBoardButtonClick ()
	{
		print("Survival");
		_GoogleService.ShowLeaderBoard("YOUR_SURVIVAL_LEADERBOARD_ID");
	}
	
	IEnumerator TweenTimer(){
		
		yield return new WaitForSeconds(0);
		Globals.WaveNum = 0;
		Globals.remainScore = 0;
		Globals.remainArrow = 0;
		Globals.remainHealth = 0;
		Globals.remainHealth1 = 0;
		Globals.remainHealth2 = 0;
		yield return new WaitForSeconds(0.4f);
		// Nudges the box to x 0.5, then slides it to x -4.
		iTween.MoveTo(GameObject.Find("DialougeBoxLevelFailed"),iTween.Hash("position",new Vector3(0.5f,0,0),"time",0.4f));
		yield return new WaitForSeconds(0.4f);
		iTween.MoveTo(GameObject.Find("DialougeBoxLevelFailed"),iTween.Hash("position",new Vector3(-4,0,0),"time",0.4f));
		yield return new WaitForSeconds(0.4f);
		
		// The code is read about 0.8 seconds after the click, so a later click overrides an
		// earlier one.
		switch(buttonClickno){	
			
		case 1:
			
			yield return new WaitForSeconds(0.4f);
			
		SceneManager.LoadScene ("StartScene");
			
			break;
			
			
		case 2:
			yield return new WaitForSeconds(0.4f);
			PlayerPrefs.SetInt("Countinue",0);
			yield return new WaitForSeconds(0.4f);
			
		SceneManager.LoadScene("Level "+Globals.currentLevel);
			break;
		
		case 3:
			yield return new WaitForSeconds(0.4f);
			
			SceneManager.LoadScene ("ModePage");
			
			break;
			
			
		case 4:
			yield return new WaitForSeconds(0.4f);
			PlayerPrefs.SetInt("Countinue",1);
			yield return new WaitForSeconds(0.4f);
			
		SceneManager.LoadScene("Level "+Globals.currentLevel);
			break;
			
		}
		

		yield return new WaitForSeconds(0.4f);
		
		// Stopping by name halts every TweenTimer started by name on this component.
		StopCoroutine("TweenTimer");
	}
	
}
}
