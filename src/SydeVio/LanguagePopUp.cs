/*
 * Handles the language buttons. The pressed button's name is a number from 1 to 16 that picks a
 * language code. The choice is saved in PlayerPrefs as both the number ("Language") and the code
 * ("CurrentLanguage"), and the manager switches to it at once. The popup's own label and the
 * game-name sprite are then refreshed. The per-frame font scripts and the Start-time label scripts
 * read "CurrentLanguage" later, so they depend on this write.
 */
using UnityEngine;
using SmartLocalization;
namespace SydeVio
{
	public class LanguagePopUp : MonoBehaviour
	{
		public GameObject LanguageText;
		public UISprite GameName;

		public void OnButtonClick(){
			LanguageManager languageManager = LanguageManager.Instance;
			// Button objects must be named by their number; a name that is not an integer makes
			// int.Parse throw before the switch.
			string name = UICamera.currentTouch.pressed.name;
			// The flag is raised before parsing, so it is set even when the name later fails to
			// select a case.
			MainPageLangConversion.IslanguageChange = true;
			// The number is stored before the switch runs, so a value outside 1–16 is still saved
			// while the language code and sprite stay unchanged.
			PlayerPrefs.SetInt ("Language", int.Parse (name));
			print (PlayerPrefs.GetInt("Language"));
			switch (int.Parse (name))
			{
			// Example: button "1" switches to Hindi, stores "hi", and shows the "hindi" sprite.
			// From the next frame on, FontChangeScript and hindiFont swap to the Hindi fonts.
			case 1:
				languageManager.ChangeLanguage ("hi"); 
				PlayerPrefs.SetString ("CurrentLanguage", "hi");
				// The "Language" text is read after ChangeLanguage, so the label appears in the
				// newly chosen language.
				LanguageText.GetComponent<UILabel> ().text = languageManager.GetTextValue ("Language");
				GameName.spriteName = "hindi"; 
				break;
			case 2:
				languageManager.ChangeLanguage ("en"); 
				PlayerPrefs.SetString ("CurrentLanguage", "en");
				LanguageText.GetComponent<UILabel> ().text = languageManager.GetTextValue ("Language");
				GameName.spriteName = "english";
				break;
			case 3:
				languageManager.ChangeLanguage ("zh-CHS"); 
				PlayerPrefs.SetString ("CurrentLanguage", "zh-CHS");
				LanguageText.GetComponent<UILabel> ().text = languageManager.GetTextValue ("Language");
				GameName.spriteName = "chinese simp";
				break;
			case 4:
				languageManager.ChangeLanguage ("zh-CHT");
				PlayerPrefs.SetString ("CurrentLanguage", "zh-CHT");
				LanguageText.GetComponent<UILabel> ().text = languageManager.GetTextValue ("Language");
				GameName.spriteName = "chinese trd";
				break;
			case 5:
				languageManager.ChangeLanguage ("fr"); 
				PlayerPrefs.SetString ("CurrentLanguage", "fr");
				LanguageText.GetComponent<UILabel> ().text = languageManager.GetTextValue ("Language");
				GameName.spriteName = "French";
				break;
			case 6:
				languageManager.ChangeLanguage ("de"); 
				PlayerPrefs.SetString ("CurrentLanguage", "de");
				LanguageText.GetComponent<UILabel> ().text = languageManager.GetTextValue ("Language");
				GameName.spriteName = "German";
				break;
			case 7:
				languageManager.ChangeLanguage ("id"); 
				PlayerPrefs.SetString ("CurrentLanguage", "id");
				LanguageText.GetComponent<UILabel> ().text = languageManager.GetTextValue ("Language");
				GameName.spriteName = "Indonesian";
				break;
			case 8:
				languageManager.ChangeLanguage ("it"); 
				PlayerPrefs.SetString ("CurrentLanguage", "it");
				LanguageText.GetComponent<UILabel> ().text = languageManager.GetTextValue ("Language");
				GameName.spriteName = "Italian";
				break;
			case 9:
				languageManager.ChangeLanguage ("ja"); 
				PlayerPrefs.SetString ("CurrentLanguage", "ja");
				LanguageText.GetComponent<UILabel> ().text = languageManager.GetTextValue ("Language");
				GameName.spriteName = "japanese";
				break;
			case 10:
				languageManager.ChangeLanguage ("ko"); 
				PlayerPrefs.SetString ("CurrentLanguage", "ko");
				LanguageText.GetComponent<UILabel> ().text = languageManager.GetTextValue ("Language");
				GameName.spriteName = "korean";
				break;
			case 11:
				languageManager.ChangeLanguage ("pl"); 
				PlayerPrefs.SetString ("CurrentLanguage", "pl");
				LanguageText.GetComponent<UILabel> ().text = languageManager.GetTextValue ("Language");
				GameName.spriteName = "polish";
				break;
			case 12:
				languageManager.ChangeLanguage ("pt"); 
				PlayerPrefs.SetString ("CurrentLanguage", "pt");
				LanguageText.GetComponent<UILabel> ().text = languageManager.GetTextValue ("Language");
				GameName.spriteName = "Portuguese";
				break;
			case 13:
				languageManager.ChangeLanguage ("ru"); 
				PlayerPrefs.SetString ("CurrentLanguage", "ru");
				LanguageText.GetComponent<UILabel> ().text = languageManager.GetTextValue ("Language");
				GameName.spriteName = "russian";
				break;
			case 14:
				languageManager.ChangeLanguage ("es"); 
				PlayerPrefs.SetString ("CurrentLanguage", "es");
				LanguageText.GetComponent<UILabel> ().text = languageManager.GetTextValue ("Language");
				GameName.spriteName = "Spanish";
				break;
			case 15:
				languageManager.ChangeLanguage ("th"); 
				PlayerPrefs.SetString ("CurrentLanguage", "th");
				LanguageText.GetComponent<UILabel> ().text = languageManager.GetTextValue ("Language");
				GameName.spriteName = "thai";
				break;
			case 16:
				languageManager.ChangeLanguage ("vi"); 
				PlayerPrefs.SetString ("CurrentLanguage", "vi");
				LanguageText.GetComponent<UILabel> ().text = languageManager.GetTextValue ("Language");
				GameName.spriteName = "vietnames";
				break;
			}
		}
	}
}
