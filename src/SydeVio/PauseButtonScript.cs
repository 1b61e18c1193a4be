/*
 * Drives the pause dialog: each button stores a code in buttonclickNo and starts TweenTimer, which
 * animates the dialog and acts on that code. Code 1 opens the dialog, 2 replays the level, 3 goes
 * home and 4 resumes. TransBGStatus.IsBackGroundFalse is the shared pause flag read by other
 * scripts. It is set as soon as pausing starts, but it is cleared only after the resume animation
 * ends. buttonclickNo is read after a yield, so a second click in that frame changes what an
 * earlier run does.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;

namespace SydeVio
{
public class PauseButtonScript : MonoBehaviour {
	
	int buttonclickNo;
	// Update is called once per frame
	void Update () {
		// GetKey fires every frame the key is held; the flag check stops repeated starts.
		if (Input.GetKey(KeyCode.Escape)&& TransBGStatus.IsBackGroundFalse == false) {

			TransBGStatus.IsBackGroundFalse = true;
			buttonclickNo = 1;
			StartCoroutine("TweenTimer");
		}
		

		
	}
	
	public void PauseButtonClicked(){
		if (TransBGStatus.IsBackGroundFalse == false) {
			TransBGStatus.IsBackGroundFalse = true;
			buttonclickNo = 1;
			StartCoroutine ("TweenTimer");
		}
		
	}
	
	
	public void ReplayButtonClicked(){
		buttonclickNo = 2;
		StartCoroutine("TweenTimer");
		
		
	}
	
	public void HomeButtonClicked(){
		buttonclickNo = 3;
		StartCoroutine("TweenTimer");

		
		
	}
	
	public void ResumeButtonClicked(){
		buttonclickNo = 4;
		StartCoroutine("TweenTimer");
		
		
	}
	
	IEnumerator TweenTimer(){
		
		yield return new WaitForSeconds(0);
		// Case 1 takes about 1.8 seconds: slide in, pulse the heading, then pulse the three
		// buttons.
		switch(buttonclickNo){
		
			
		case 1:
			yield return new WaitForSeconds(0.4f);
			iTween.MoveTo(GameObject.Find("DialougeBoxPause"),iTween.Hash("position",new Vector3(0,0,0),"time",0.4f));


			yield return new WaitForSeconds(0.4f);
			iTween.ScaleTo(GameObject.Find("PauseHeading"),iTween.Hash("scale",new Vector3(1.2f,1.2f,1.2f),"time",0.4f));
			yield return new WaitForSeconds(0.2f);
			
			iTween.ScaleTo(GameObject.Find("PauseHeading"),iTween.Hash("scale",new Vector3(1,1,1),"time",0.4f));
			yield return new WaitForSeconds(0.4f);
			
			iTween.ScaleTo(GameObject.Find("PReplayButton"),iTween.Hash("scale",new Vector3(1.2f,1.2f,1.2f),"time",0.4f));
			iTween.ScaleTo(GameObject.Find("PResumeButton"),iTween.Hash("scale",new Vector3(1.2f,1.2f,1.2f),"time",0.4f));
			iTween.ScaleTo(GameObject.Find("PHomeButton"),iTween.Hash("scale",new Vector3(1.2f,1.2f,1.2f),"time",0.4f));
			yield return new WaitForSeconds(0.2f);
			
			iTween.ScaleTo(GameObject.Find("PReplayButton"),iTween.Hash("scale",new Vector3(1,1,1),"time",0.4f));
			iTween.ScaleTo(GameObject.Find("PResumeButton"),iTween.Hash("scale",new Vector3(1,1,1),"time",0.4f));
			iTween.ScaleTo(GameObject.Find("PHomeButton"),iTween.Hash("scale",new Vector3(1,1,1),"time",0.4f));
			
			break;
			
		case 2:
			Globals.WaveNum = 0;
			Globals.remainScore = 0;
			Globals.remainArrow = 0;
			Globals.remainHealth = 0;
			Globals.remainHealth1 = 0;
			Globals.remainHealth2 = 0;
			// Paired with Retrysave_State, which adds the 1 back: level 5 goes to 4 and returns to
			// 5, and saved "level" is raised to 5 if lower.
			Globals.currentLevel -= 1;
			Retrysave_State();
			yield return new WaitForSeconds(0.4f);
			iTween.MoveTo(GameObject.Find("DialougeBoxPause"),iTween.Hash("position",new Vector3(0,-2,0),"time",0.4f));
			
			
			yield return new WaitForSeconds(0.4f);
			
			// Scene names follow "Level " plus the number, e.g. "Level 5".
			SceneManager.LoadScene("Level "+Globals.currentLevel);
			
			break;
			
		case 3:
			Globals.WaveNum = 0;
			Globals.remainScore = 0;
			Globals.remainArrow = 0;
			Globals.remainHealth = 0;
			Globals.remainHealth1 = 0;
			Globals.remainHealth2 = 0;
			yield return new WaitForSeconds(0.4f);
				
			iTween.MoveTo(GameObject.Find("DialougeBoxPause"),iTween.Hash("position",new Vector3(0,-2,0),"time",0.4f));
			yield return new WaitForSeconds(0.4f);
			
				SceneManager.LoadScene ("StartScene");
			
			break;
			
		case 4:
			yield return new WaitForSeconds(0.4f);
			
			iTween.ScaleTo(GameObject.Find("PauseHeading"),iTween.Hash("scale",new Vector3(0,0,0),"time",0.4f));
			iTween.ScaleTo(GameObject.Find("PReplayButton"),iTween.Hash("scale",new Vector3(0,0,0),"time",0.4f));
			iTween.ScaleTo(GameObject.Find("PResumeButton"),iTween.Hash("scale",new Vector3(0,0,0),"time",0.4f));
			iTween.ScaleTo(GameObject.Find("PHomeButton"),iTween.Hash("scale",new Vector3(0,0,0),"time",0.4f));
			yield return new WaitForSeconds(0.4f);
			
			iTween.MoveTo(GameObject.Find("DialougeBoxPause"),iTween.Hash("position",new Vector3(0,-2,0),"time",0.4f));
			yield return new WaitForSeconds(0.4f);

			// Unpausing waits for the whole close animation, about 1.2 seconds, so enemies stay
			// frozen until the dialog is gone.
			TransBGStatus.IsBackGroundFalse = false;
			
			break;
		}
	}
	
	
	/// <summary>
	/// Increments currentLevel and stores it as "level" only when higher, so the saved value never
	/// decreases here.
	/// </summary>
	public void Retrysave_State(){
		Globals.currentLevel+=1;		
		if(PlayerPrefs.GetInt("level") < Globals.currentLevel){
			PlayerPrefs.SetInt("level",Globals.currentLevel);
		}
	}
	
}
}
