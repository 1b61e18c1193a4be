/*
 * Keeps one music player alive across scene loads and mutes it whenever Music.MusicCounter is
 * nonzero.
 */
using UnityEngine;

public class MusicManager : MonoBehaviour 
{
	static MusicManager mySoundInstance;
	private AudioSource aud;
	void Start()
	{
		aud = GetComponent<AudioSource>();
		if(mySoundInstance)
		{
			// A copy that arrives with a later scene removes itself, so only the first instance
			// survives.
			DestroyImmediate(gameObject);
		}
		else
		{
			DontDestroyOnLoad(gameObject);
			mySoundInstance = this;
		}

	}

	void Update()
	{
		// turn on music
		if(Music.MusicCounter == 0)
			aud.mute = false;
		else // turn off music
			aud.mute = true;
	}

}
