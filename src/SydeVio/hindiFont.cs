/*
 * Each frame, gives the TextMesh chanakyaFont when "CurrentLanguage" is "hi" and otherFont for any
 * other code.
 */
using UnityEngine;
using System.Collections;
using SmartLocalization;
namespace SydeVio
{
	public class hindiFont : MonoBehaviour
	{
		public Font chanakyaFont;
		public Font otherFont;
		public string languageKEY;

		void Update ()
		{
			if (PlayerPrefs.GetString ("CurrentLanguage") == "hi")
			{
				GetComponent <TextMesh> ().font = chanakyaFont;
			}
			else
			{
				GetComponent <TextMesh> ().font = otherFont;
			}
		}
		IEnumerator ChangeToArabi()
		{
			yield return new WaitForSeconds(.1f);
		}
	}
}
