/*
 * Toggles and saves the sound setting. PlayerPrefs key "Sound" holds 0 for on and 1 for off. Start
 * copies it into the button sprite and the static SoundCounter, and Sound_Click flips all three
 * together.
 */
using UnityEngine;

public class Sound : MonoBehaviour {
    /// <summary>
    /// A static copy of the "Sound" setting (0 on, 1 off). UISoundManager reads it every frame to
    /// turn its UIPlaySound on or off.
    /// </summary>
    public static int SoundCounter;

    void Start()
    {
        // A missing key reads as 0, so a fresh install starts with sound on.
        if (PlayerPrefs.GetInt("Sound") == 0)
        {
            gameObject.GetComponent<UISprite>().spriteName = "sound on 1";
            gameObject.GetComponent<UIButton>().normalSprite = "sound on 1";
            SoundCounter = 0;
        }
        else
        {
            gameObject.GetComponent<UISprite>().spriteName = "sound off 1";
            gameObject.GetComponent<UIButton>().normalSprite = "sound off 1";
            SoundCounter = 1;
        }
    }

    public void Sound_Click()
    {
        if (PlayerPrefs.GetInt("Sound") == 0)
        {
            PlayerPrefs.SetInt("Sound", 1);
            gameObject.GetComponent<UISprite>().spriteName = "sound off 1";
            gameObject.GetComponent<UIButton>().normalSprite = "sound off 1";
            SoundCounter = 1;
        }
        else
        {
            PlayerPrefs.SetInt("Sound", 0);
            gameObject.GetComponent<UISprite>().spriteName = "sound on 1";
            gameObject.GetComponent<UIButton>().normalSprite = "sound on 1";
            SoundCounter = 0;
        }
    }
}
