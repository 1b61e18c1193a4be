/*
 * Once at scene start, fills the mode page labels and the head/chest/leg arrow and damage labels
 * with text from SmartLocalization. It uses the language code saved under "CurrentLanguage", so a
 * language picked later in the scene does not change these labels.
 */
using UnityEngine;
using SmartLocalization;
namespace SydeVio{
	public class LanguageConversionController : MonoBehaviour {
		public UILabel level;
		public UILabel survival;
		public UILabel practice;
		public UILabel Mode;

		public UILabel Arrowhead1;
		public UILabel Arrowchest1;
		public UILabel Arrowleg1;

		public UILabel Arrowhead2;
		public UILabel Arrowchest2;
		public UILabel Arrowleg2;

		public UILabel Damagehead1;
		public UILabel Damagechest1;
		public UILabel Damageleg1;

		public UILabel Damagehead2;
		public UILabel Damagechest2;
		public UILabel Damageleg2;
		void Start () {

			LanguageManager languageManager = LanguageManager.Instance;
			// The language has to be switched before any GetTextValue call; otherwise the lookups
			// would read from whatever language the manager last held.
			languageManager.ChangeLanguage(PlayerPrefs.GetString ("CurrentLanguage"));

			level.GetComponent<UILabel> ().text = languageManager.GetTextValue("Journey");
			survival.GetComponent<UILabel> ().text= languageManager.GetTextValue("Survival");
			practice.GetComponent<UILabel> ().text= languageManager.GetTextValue("Practice");
			Mode.GetComponent<UILabel> ().text= languageManager.GetTextValue("Mode");

			// All six arrow labels share the one "Arrow" key, so they always show the same text.
			Arrowhead1.GetComponent<UILabel> ().text= languageManager.GetTextValue("Arrow");
			Arrowchest1.GetComponent<UILabel> ().text= languageManager.GetTextValue("Arrow");
			Arrowleg1.GetComponent<UILabel> ().text= languageManager.GetTextValue("Arrow");

			Arrowhead2.GetComponent<UILabel> ().text= languageManager.GetTextValue("Arrow");
			Arrowchest2.GetComponent<UILabel> ().text= languageManager.GetTextValue("Arrow");
			Arrowleg2.GetComponent<UILabel> ().text= languageManager.GetTextValue("Arrow");

			// The key is looked up exactly as written, including the trailing space, so the
			// localization file must hold the same string.
			Damagehead1.GetComponent<UILabel> ().text= languageManager.GetTextValue("Damage ");
			Damagechest1.GetComponent<UILabel> ().text= languageManager.GetTextValue("Damage ");
			Damageleg1.GetComponent<UILabel> ().text= languageManager.GetTextValue("Damage ");

			Damagehead2.GetComponent<UILabel> ().text= languageManager.GetTextValue("Damage ");
			Damagechest2.GetComponent<UILabel> ().text= languageManager.GetTextValue("Damage ");
			Damageleg2.GetComponent<UILabel> ().text= languageManager.GetTextValue("Damage ");
		}
	}
}
