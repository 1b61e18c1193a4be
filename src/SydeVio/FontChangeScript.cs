/*
 * Every frame, picks the label's font from the stored "CurrentLanguage": hindiFont for "hi",
 * otherFont for every other code. A language change therefore shows up on the next frame.
 */
using UnityEngine;
using System.Collections;
using SmartLocalization;
namespace SydeVio
{
	public class FontChangeScript : MonoBehaviour
	{
		public Font hindiFont;
		public Font otherFont;
		public string languageKEY;

		void Update ()
		{
			if (PlayerPrefs.GetString ("CurrentLanguage") == "hi")
			{
				GetComponent <UILabel> ().trueTypeFont = hindiFont;
			}
			else
			{
				GetComponent <UILabel> ().trueTypeFont = otherFont;
			}
		}
		IEnumerator ChangeToArabi()
		{
			yield return new WaitForSeconds(.1f);
		}
	}
}
