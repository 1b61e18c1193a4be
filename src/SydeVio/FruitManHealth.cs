/*
 * On level 41, marks the level complete each frame and empties the matching heart sprite when the
 * shared practice count equals 2, 1 or 0.
 */
using UnityEngine;
namespace SydeVio{
	public class FruitManHealth : MonoBehaviour
	{
		void Update ()
		{ 
			if(Globals.currentLevel == 41 ){
				if (PracticeModeManager.Count == 2) {
					EnemySpawner1.levelComplete = true;
					GameObject.Find ("Heart3").GetComponent<UISprite> ().fillAmount = 0;
				} else if (PracticeModeManager.Count == 1) {
					EnemySpawner1.levelComplete = true;
					GameObject.Find ("Heart2").GetComponent<UISprite> ().fillAmount = 0;
				} else if (PracticeModeManager.Count == 0) {
					EnemySpawner1.levelComplete = true;
					GameObject.Find ("Heart1").GetComponent<UISprite> ().fillAmount = 0;
				}
			}
		}
	}
}
