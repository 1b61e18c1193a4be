/*
 * Builds the 40-level select grid at scene start. Levels up to the saved "level" are unlocked, and
 * cleared levels show stars from each "starvalue" entry. Every level past that one is shown as a
 * locked, disabled button.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
namespace SydeVio{
	public class LevelSceneManager : MonoBehaviour
	{
		void Start () 
		{
			int CurrentLevel = PlayerPrefs.GetInt ("level");
			// With no saved progress the key reads 0, which is treated as level 1, so the first
			// button is always open.
			if (CurrentLevel == 0) {
				CurrentLevel = 1;
			}
			for (int i = 0; i < 40; i++) {
				// Each level button's child 0 is its number label; children 1–3 are its star
				// sprites.
				gameObject.transform.GetChild (0).GetChild (i).GetChild (0).GetComponent<UILabel> ().text = (i + 1).ToString ();

				if (i < CurrentLevel) {
					// Example with CurrentLevel 5: indices 0–4 are unlocked, stars are drawn for
					// 0–3, and level 5 itself is open but shows no stars yet.
					if (i < CurrentLevel - 1) {
						// A star value counts half-stars: 3 gives two full stars, and 5 gives
						// three. Any value outside 1–5 leaves the default sprites.
						switch (PlayerPrefs.GetInt ("starvalue" + (i + 1)))
						{
						case 1:
							gameObject.transform.GetChild (0).GetChild (i).GetChild (1).GetComponent<UISprite> ().spriteName = "starYel";
							break;
						case 2:
							gameObject.transform.GetChild (0).GetChild (i).GetChild (1).GetComponent<UISprite> ().spriteName = "starYel";
							gameObject.transform.GetChild (0).GetChild (i).GetChild (2).GetComponent<UISprite> ().spriteName = "half star";
							break;
						case 3:
							gameObject.transform.GetChild (0).GetChild (i).GetChild (1).GetComponent<UISprite> ().spriteName = "starYel";
							gameObject.transform.GetChild (0).GetChild (i).GetChild (2).GetComponent<UISprite> ().spriteName = "starYel";
							break;
						case 4:
							gameObject.transform.GetChild (0).GetChild (i).GetChild (1).GetComponent<UISprite> ().spriteName = "starYel";
							gameObject.transform.GetChild (0).GetChild (i).GetChild (2).GetComponent<UISprite> ().spriteName = "starYel";
							gameObject.transform.GetChild (0).GetChild (i).GetChild (3).GetComponent<UISprite> ().spriteName = "half star";
							break;
						case 5:
							gameObject.transform.GetChild (0).GetChild (i).GetChild (1).GetComponent<UISprite> ().spriteName = "starYel";
							gameObject.transform.GetChild (0).GetChild (i).GetChild (2).GetComponent<UISprite> ().spriteName = "starYel";
							gameObject.transform.GetChild (0).GetChild (i).GetChild (3).GetComponent<UISprite> ().spriteName = "starYel";
							break;
						}
					}
				} else {
					gameObject.transform.GetChild (0).GetChild (i).GetComponent<UISprite> ().spriteName = "lock";
					gameObject.transform.GetChild (0).GetChild (i).GetComponent<UIButton> ().normalSprite = "lock";
					// Clearing the number and disabling the button leaves only the lock icon,
					// which cannot be pressed.
					gameObject.transform.GetChild (0).GetChild (i).GetChild (0).GetComponent<UILabel> ().text = string.Empty;
					gameObject.transform.GetChild (0).GetChild (i).GetComponent<UIButton> ().enabled = false;
				}
			}
		}
		public void OnButtonClick ()
		{
			SceneManager.LoadScene ("ModePage");

		}
	}
}
