/*
 * Draws an immediate-mode GUI panel that describes iTween, with a horizontal row holding a label
 * and a button that opens its documentation page in the browser.
 */
using UnityEngine;

public class SampleInfo : MonoBehaviour {
    private void OnGUI () {
        GUILayout.Label ("iTween can spin, shake, punch, move, handle audio, fade color and transparency \nand much more with each task needing only one line of code.");
        GUILayout.BeginHorizontal ();

        GUILayout.Label ("iTween works with C#, JavaScript and Boo. For full documentation and examples visit:");
        // GUILayout.Button returns true only for the click event, so the page opens once per click
        // even though OnGUI runs several times per frame.
        if (GUILayout.Button ("http://itween.pixelplacement.com")) {
            Application.OpenURL ("http://itween.pixelplacement.com");
        }

        GUILayout.EndHorizontal ();
    }
}
