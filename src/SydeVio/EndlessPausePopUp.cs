/*
 * Runs the pause dialog's tween animations and the scene loads behind its buttons. Escape or the
 * pause button opens the dialog only while TransBGStatus.IsBackGroundFalse is false, and sets it
 * true so further presses are ignored until resume clears it. Each entry point stores an action
 * code in buttonClickno and starts TweenTimer. After a zero-length wait, TweenTimer reads that
 * code and plays the matching sequence on objects found by name: open, replay, home or resume.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;

namespace SydeVio
{
	public class EndlessPausePopUp : MonoBehaviour
	{
		/// <summary>
		/// Action code read by TweenTimer: 1 opens, 2 replays, 3 goes home and 4 resumes. A later
		/// click that lands before the coroutine reads the code overwrites it.
		/// </summary>
		private int buttonClickno;

		void Update()
		{
			// GetKey is true on every frame the key is held, so the flag check is what stops one
			// hold from restarting the open sequence.
			if (Input.GetKey(KeyCode.Escape) && TransBGStatus.IsBackGroundFalse == false)
			{
				TransBGStatus.IsBackGroundFalse = true;
				buttonClickno = 1;
				StartCoroutine("TweenTimer");
			}
		}

		public void PauseButtonClicked()
		{
			if (TransBGStatus.IsBackGroundFalse == false)
			{
				TransBGStatus.IsBackGroundFalse = true;
				buttonClickno = 1;
				StartCoroutine("TweenTimer");
			}
		}

		public void ReplayButtonClicked()
		{
			// Replay, home and resume do not check the flag, so they run whenever their buttons
			// are pressed.
			buttonClickno = 2;
			StartCoroutine("TweenTimer");
		}

		public void HomeButtonClicked()
		{
			buttonClickno = 3;
			StartCoroutine("TweenTimer");
		}

		public void ResumeButtonClicked()
		{
			buttonClickno = 4;
			StartCoroutine("TweenTimer");
		}

		private IEnumerator TweenTimer()
		{
			yield return new WaitForSeconds(0f);
			switch (buttonClickno)
			{
			case 1:
				yield return new WaitForSeconds(0f);
				// Slides the dialog to the origin, then pulses the heading and then the three
				// buttons up to 1.2 scale and back to 1.
				iTween.MoveTo(GameObject.Find("DialougeBoxPause"), iTween.Hash("position", new Vector3(0f, 0f, 0f), "time", 0.4f));
				yield return new WaitForSeconds(0.4f);
				iTween.ScaleTo(GameObject.Find("PauseHeading"), iTween.Hash("scale", new Vector3(1.2f, 1.2f, 1.2f), "time", 0.4f));
				yield return new WaitForSeconds(0.2f);
				iTween.ScaleTo(GameObject.Find("PauseHeading"), iTween.Hash("scale", new Vector3(1f, 1f, 1f), "time", 0.4f));
				yield return new WaitForSeconds(0.4f);
				iTween.ScaleTo(GameObject.Find("PReplayButton"), iTween.Hash("scale", new Vector3(1.2f, 1.2f, 1.2f), "time", 0.4f));
				iTween.ScaleTo(GameObject.Find("PResumeButton"), iTween.Hash("scale", new Vector3(1.2f, 1.2f, 1.2f), "time", 0.4f));
				iTween.ScaleTo(GameObject.Find("PHomeButton"), iTween.Hash("scale", new Vector3(1.2f, 1.2f, 1.2f), "time", 0.4f));
				yield return new WaitForSeconds(0.2f);
				iTween.ScaleTo(GameObject.Find("PReplayButton"), iTween.Hash("scale", new Vector3(1f, 1f, 1f), "time", 0.4f));
				iTween.ScaleTo(GameObject.Find("PResumeButton"), iTween.Hash("scale", new Vector3(1f, 1f, 1f), "time", 0.4f));
				iTween.ScaleTo(GameObject.Find("PHomeButton"), iTween.Hash("scale", new Vector3(1f, 1f, 1f), "time", 0.4f));
				yield return new WaitForSeconds(0.4f);
				break;
			case 2:
				// These globals are zeroed before the tween and the scene load, just as in the
				// home case.
				Globals.WaveNum = 0;
				Globals.remainScore = 0;
				Globals.remainArrow = 0;
				Globals.remainHealth = 0f;
				Globals.remainHealth1 = 0f;
				Globals.remainHealth2 = 0f;
				yield return new WaitForSeconds(0f);
				iTween.MoveTo(GameObject.Find("DialougeBoxPause"), iTween.Hash("position", new Vector3(0f, 2f, 0f), "time", 0.4f));
				yield return new WaitForSeconds(0.4f);
				// The scene name is built from Globals.currentLevel; for example, 3 loads "Level
				// 3".
				SceneManager.LoadScene("Level " + Globals.currentLevel);
				break;
			case 3:
				Globals.WaveNum = 0;
				Globals.remainScore = 0;
				Globals.remainArrow = 0;
				Globals.remainHealth = 0f;
				Globals.remainHealth1 = 0f;
				Globals.remainHealth2 = 0f;
				yield return new WaitForSeconds(0f);
				iTween.MoveTo(GameObject.Find("DialougeBoxPause"), iTween.Hash("position", new Vector3(0f, -2f, 0f), "time", 0.4f));
				// Waits 0.8 s, twice the 0.4 s slide, before loading StartScene.
				yield return new WaitForSeconds(0.8f);
				SceneManager.LoadScene("StartScene");
				break;
			case 4:
				yield return new WaitForSeconds(0f);
				iTween.ScaleTo(GameObject.Find("PauseHeading"), iTween.Hash("scale", new Vector3(0f, 0f, 0f), "time", 0.4f));
				iTween.ScaleTo(GameObject.Find("PReplayButton"), iTween.Hash("scale", new Vector3(0f, 0f, 0f), "time", 0.4f));
				iTween.ScaleTo(GameObject.Find("PResumeButton"), iTween.Hash("scale", new Vector3(0f, 0f, 0f), "time", 0.4f));
				iTween.ScaleTo(GameObject.Find("PHomeButton"), iTween.Hash("scale", new Vector3(0f, 0f, 0f), "time", 0.4f));
				yield return new WaitForSeconds(0.4f);
				iTween.MoveTo(GameObject.Find("DialougeBoxPause"), iTween.Hash("position", new Vector3(0f, -2f, 0f), "time", 0.4f));
				yield return new WaitForSeconds(0.4f);
				// The flag is cleared only after both hide tweens finish (0.8 s), so Escape or the
				// pause button cannot reopen the dialog while it is closing.
				TransBGStatus.IsBackGroundFalse = false;
				break;
			}
			yield return new WaitForSeconds(0.4f);
			yield break;
		}
	}
}
