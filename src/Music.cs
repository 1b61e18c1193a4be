/*
 * Toggles music through a saved "Music" preference: Start restores the button sprite from it,
 * Music_Click flips it, and both mirror it into MusicCounter, which MusicManager reads.
 */
using UnityEngine;

public class Music : MonoBehaviour 
{
	/// <summary>
	/// 0 means music on and 1 means muted; any stored preference other than 0 is treated as muted.
	/// </summary>
	public static int MusicCounter;

	void Start () 
	{
		if(PlayerPrefs.GetInt("Music") == 0)
		{
			MusicCounter = 0;
			GetComponent<UISprite>().spriteName = "music on 1";
			GetComponent<UIButton>().normalSprite = "music on 1";
		}
		else
		{
			GetComponent <UISprite>().spriteName = "music off 1";
			GetComponent <UIButton>().normalSprite = "music off 1";
			MusicCounter = 1;
		}
	}


	public void Music_Click() 
	{
		if(PlayerPrefs.GetInt("Music") == 0)
		{
			PlayerPrefs.SetInt("Music", 1);
			GetComponent <UISprite>().spriteName = "music off 1";
			GetComponent <UIButton>().normalSprite = "music off 1";
			MusicCounter = 1;
		}
		else 
		{
			PlayerPrefs.SetInt("Music", 0);
			GetComponent<UISprite>().spriteName = "music on 1";
			GetComponent<UIButton>().normalSprite = "music on 1";
			MusicCounter = 0;
		}
	}
}
