/*
 * Seeds "CurrentLanguage" on first run from the device language. The codes are the same ones
 * LanguagePopUp stores, so the other scripts read one shared format. While it maps the language,
 * it also sets the game-name sprite to match.
 */
using UnityEngine;
using SmartLocalization;
using System.Collections.Generic;
namespace SydeVio{
	public class LoadLanguage : MonoBehaviour {
		public SpriteRenderer GameName;
		public Sprite Cht;
		public Sprite Chs;
		public Sprite hindi;
		public Sprite russian;
		public Sprite spanish;
		public Sprite Portuguese;
		public Sprite Janapese;
		public Sprite Korean;
		public Sprite french;
		public Sprite german;
		public Sprite italian;
		public Sprite indonesian;
		public Sprite polish;
		public Sprite thai;
		public Sprite vietnamese;
		public Sprite english;
		void Start () {
			LoadGameStatus();
		}
		/// <summary>
		/// Only a missing key triggers detection, so a language the player chose is never
		/// overwritten. The sprite changes only on that first run.
		/// </summary>
		void LoadGameStatus ()
		{
			if(!PlayerPrefs.HasKey("CurrentLanguage"))
			{
				PlayerPrefs.SetString ("CurrentLanguage", getSystemLanguage ());
			}
		}

		static Dictionary< string, int> languageNumbers = new Dictionary<string, int>()
		{
			{"Chinese" , 3},
		};
		/// <summary>
		/// Besides returning the code, each branch sets GameName.sprite as a side effect.
		/// </summary>
		string getSystemLanguage ()
		{
			string language = string.Empty;
			switch (Application.systemLanguage.ToString ()) {
			case "Chinese":
				// Both Chinese and ChineseSimplified store "zh-CHS", the code the language popup
				// stores for simplified Chinese.
				language = "zh-CHS"; 
				GameName.sprite = Chs;
				break;
			case "ChineseSimplified":
				language = "zh-CHS"; 
				GameName.sprite = Chs;
				break; 
			case "ChineseTraditional":
				language = "zh-CHT";
				GameName.sprite = Cht;
				break;
			case "Japanese":
				language = "ja";
				GameName.sprite = Janapese;
				break;
			case "Korean":
				language = "ko";
				GameName.sprite = Korean;
				break;
			case "Portuguese":
				language = "pt";
				GameName.sprite = Portuguese;
				break;
			case "Spanish":
				language = "es";
				GameName.sprite = spanish;
				break;
			case "French":
				language = "fr";	
				GameName.sprite = french;
				break;
			case "German":
				language = "de";
				GameName.sprite = german;
				break;
			case "Italian":
				language = "it";
				GameName.sprite = italian;
				break;
			case "Hindi":
				language = "hi";
				GameName.sprite = hindi;
				break;
			case "Indonesian":
				language = "id";
				GameName.sprite = indonesian;
				break;
			case "Polish":
				language = "pl";
				GameName.sprite = polish;
				break;
			case "Russian":
				language = "ru";
				GameName.sprite = russian;
				break;
			case "Thai":
				language = "th";
				GameName.sprite = thai;
				break;
			case "Vietnamese":
				language = "vi";
				GameName.sprite = vietnamese;
				break;
			// Any system language without its own case, for example Arabic, falls back to "en" and
			// the English sprite.
			default: 
				language = "en"; //Default is English
				GameName.sprite = english;
				break;
			}
			return language;
		}
	}
}
