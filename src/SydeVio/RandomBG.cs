/*
 * Picks a random background sprite only when Globals.currentLevel is 0; the int Random.Range
 * excludes its upper bound, so every index is valid.
 */
using UnityEngine;

namespace SydeVio{
public class RandomBG : MonoBehaviour {
	
	public	Sprite[] backgroundSprites;
	
	private SpriteRenderer bgSpriteRenderer;

	// Use this for initialization
	void Start () {
		bgSpriteRenderer = GetComponent<SpriteRenderer> ();
		if (Globals.currentLevel == 0) {
		bgSpriteRenderer.sprite = backgroundSprites [Random.Range (0, backgroundSprites.Length)];
		}
	}

}
}
