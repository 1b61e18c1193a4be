/*
 * Each frame shows either the connect button or the like button, depending on the Facebook SDK
 * login state. A click on "FConnect" sets FBEditor._isLogin, and a click on "FLike" opens the
 * game's page.
 */
using UnityEngine;
namespace SydeVio{
	public class FBContainer : MonoBehaviour {

		public GameObject connect;
		public GameObject like;

		/// <summary>
		/// The pressed object's name picks the action, so these names must match the button objects
		/// in the scene.
		/// </summary>
		public void Button_Click (){
			if (UICamera.currentTouch.pressed.name == "FConnect") {
				FBEditor._isLogin = true;
			}
			if (UICamera.currentTouch.pressed.name == "FLike") {
				Application.OpenURL("https://www.facebook.com/ExampleGamePage/");
			}

		}
		void Update(){
			if(Facebook.Unity.FB.IsLoggedIn){
				like.SetActive (true);
				connect.SetActive (false);
			}
			else{
				like.SetActive (false);
				connect.SetActive (true);
			}
		}
	}
}
