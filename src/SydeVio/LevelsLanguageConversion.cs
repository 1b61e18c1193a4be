/*
 * Translates the in-level popup labels at scene start, using the saved "CurrentLanguage".
 */
using UnityEngine;
using SmartLocalization;
namespace SydeVio
{
	public class LevelsLanguageConversion : MonoBehaviour
	{
		public GameObject complete;
		public GameObject pause;
		public GameObject saveme;
		public GameObject invite;
		public GameObject share;
		void Start ()
		{
			LanguageManager languageManager = LanguageManager.Instance;
			languageManager.ChangeLanguage (PlayerPrefs.GetString ("CurrentLanguage"));

			// Levels 1–35 fill all five labels. Levels 0 and 36 fill only the pause and save-me
			// labels, and any other level number leaves every label unchanged.
			if (Globals.currentLevel > 0 && Globals.currentLevel < 36 )
			{
				complete.GetComponent<UILabel> ().text = languageManager.GetTextValue ("Level Complete");
				pause.GetComponent<UILabel> ().text = languageManager.GetTextValue ("Pause");
				saveme.GetComponent<UILabel> ().text = languageManager.GetTextValue ("Save Me");
				invite.GetComponent<UILabel> ().text = languageManager.GetTextValue ("Invite");
				share.GetComponent<UILabel> ().text = languageManager.GetTextValue ("Share");
			}
			else if(Globals.currentLevel == 0 || Globals.currentLevel == 36)
			{
				pause.GetComponent<UILabel> ().text = languageManager.GetTextValue ("Pause");
				saveme.GetComponent<UILabel> ().text = languageManager.GetTextValue ("Save Me");
			}

		}
	}
}
