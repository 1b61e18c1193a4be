/*
 * Toggles a settings menu open and closed by sliding the About, Audio and Music buttons with
 * iTween over 0.4 seconds.
 */
using UnityEngine;

namespace SydeVio
{
	public class SettingButton : MonoBehaviour 
	{
		/// <summary>
		/// False means collapsed; it starts false, so the first click opens the menu.
		/// </summary>
		private bool Position;
		
		public void OnSettingButtonClick()
		{
			Position = !Position;
			
			if(Position == true)
			{
				// The buttons are looked up by name on every click, so they must carry these exact
				// names and be active, because GameObject.Find skips inactive objects.
				iTween.MoveTo(GameObject.Find("AboutButton"), iTween.Hash ("position",new Vector3(-0.94f,-0.72f,0f), "time", 0.4f)); 
				iTween.MoveTo(GameObject.Find("AudioButton"), iTween.Hash ("position",new Vector3(-0.91f,-0.46f,0f), "time", 0.4f)); 
				iTween.MoveTo(GameObject.Find("MusicButton"), iTween.Hash ("position",new Vector3(-1.21f,-0.75f,0f), "time", 0.4f)); 
			}
			else
			{
				// Closing sends all three buttons to the same point, stacking them on one spot.
				iTween.MoveTo(GameObject.Find("AboutButton"), iTween.Hash ("position",new Vector3(-1.23f,-0.45f,0f), "time", 0.4f)); 
				iTween.MoveTo(GameObject.Find("AudioButton"), iTween.Hash ("position",new Vector3(-1.23f,-0.45f,0f), "time", 0.4f)); 
				iTween.MoveTo(GameObject.Find("MusicButton"), iTween.Hash ("position",new Vector3(-1.23f,-0.45f,0f), "time", 0.4f)); 
			}
		}
	}
}
