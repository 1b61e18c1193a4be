/*
 * Tracks player health as three UISprite hearts whose fillAmount drains on collisions with Head,
 * Chest or Legs-tagged objects. Update chooses which heart drains and flags level end when all are
 * empty. Hits scale with Time.deltaTime, and levels 1 to 25 drain twice as fast as others. Each
 * hit also plays HitAudio and spawns bloodEffect at the first contact point.
 */
using UnityEngine;

namespace SydeVio
{
/// <summary>
/// Three heart sprites act as health; currentHeart always points to the heart currently taking damage.
/// </summary>
public class PlayerHealth : MonoBehaviour {
	
	
	public float	damageValue;
	public AudioClip	HitAudio;
	public GameObject	bloodEffect;

	private GameObject heart1;
	private GameObject heart2;
	private GameObject currentHeart;
	int shotOn;


	// Use this for initialization
	void Start () {
		heart1 = GameObject.Find("Heart1");
		heart2 = GameObject.Find("Heart2");
		currentHeart = GameObject.Find("Heart3");

	}


	/// <summary>
	/// currentHeart is repointed to Heart2, then to Heart1, as each heart empties; all three empty ends
	/// the level through EnemySpawner1.levelComplete.
	/// </summary>
	void Update(){
	// All three full resets draining to Heart3, so a refill restarts the order.
	if(currentHeart.GetComponent<UISprite>().fillAmount == 1 && heart2.GetComponent<UISprite>().fillAmount == 1 && heart1.GetComponent<UISprite>().fillAmount == 1){
		currentHeart = GameObject.Find("Heart3");
		}
		
		// Heart3 empty while Heart1 is full moves draining to Heart2.
		if(currentHeart.GetComponent<UISprite>().fillAmount == 0 && heart1.GetComponent<UISprite>().fillAmount == 1){
		currentHeart = GameObject.Find("Heart2");
		}
		
		// Once Heart2 is empty too, draining moves to Heart1.
		if(currentHeart.GetComponent<UISprite>().fillAmount == 0 && heart2.GetComponent<UISprite>().fillAmount == 0){
		currentHeart = GameObject.Find("Heart1");
		}
		
		if(currentHeart.GetComponent<UISprite>().fillAmount == 0 && heart2.GetComponent<UISprite>().fillAmount == 0 && heart1.GetComponent<UISprite>().fillAmount == 0){
		EnemySpawner1.levelComplete = true;
		}

	}

	void OnCollisionEnter (Collision collision){

		if (collision.gameObject.CompareTag("Head") && Globals.currentLevel > 0 && Globals.currentLevel < 26 ) {
			// With deltaTime 0.02, a head hit removes 1 × 0.02 / 0.1 = 0.2 of a heart here, versus
			// 0.1 in the branch below.
			currentHeart.GetComponent<UISprite>().fillAmount -= 1 * Time.deltaTime / 0.1f;
			GetComponent<AudioSource>().PlayOneShot (HitAudio);
			Instantiate (bloodEffect, collision.contacts[0].point, Quaternion.Euler (0,90,0));
		} else if (collision.gameObject.CompareTag("Head")) {
			currentHeart.GetComponent<UISprite>().fillAmount -= 1 * Time.deltaTime / 0.2f;
			GetComponent<AudioSource>().PlayOneShot (HitAudio);
			Instantiate (bloodEffect, collision.contacts[0].point, Quaternion.Euler (0,90,0));
		}


		if (collision.gameObject.CompareTag("Chest") && Globals.currentLevel > 0 && Globals.currentLevel < 26) {
			// Chest hits cost half a head hit: 0.1 here, 0.05 below, at deltaTime 0.02.
			currentHeart.GetComponent<UISprite>().fillAmount -= 0.5f * Time.deltaTime / 0.1f;
			GetComponent<AudioSource>().PlayOneShot (HitAudio);
			Instantiate (bloodEffect, collision.contacts[0].point, Quaternion.Euler (0,90,0));
		} else if (collision.gameObject.CompareTag("Chest")) {
			currentHeart.GetComponent<UISprite>().fillAmount -= 0.5f * Time.deltaTime / 0.2f;
			GetComponent<AudioSource>().PlayOneShot (HitAudio);
			Instantiate (bloodEffect, collision.contacts[0].point, Quaternion.Euler (0,90,0));
		}

		if (collision.gameObject.CompareTag ("Legs") && Globals.currentLevel > 0 && Globals.currentLevel < 26) {
			// Leg hits cost a quarter of a head hit: 0.05 here, 0.025 below, at deltaTime 0.02.
			currentHeart.GetComponent<UISprite>().fillAmount -= 0.25f * Time.deltaTime / 0.1f;
			GetComponent<AudioSource>().PlayOneShot (HitAudio);
			Instantiate (bloodEffect, collision.contacts[0].point, Quaternion.Euler (0,90,0));
		} else if (collision.gameObject.CompareTag ("Legs")) {
			currentHeart.GetComponent<UISprite>().fillAmount -= 0.25f * Time.deltaTime / 0.2f;
			GetComponent<AudioSource>().PlayOneShot (HitAudio);
			Instantiate (bloodEffect, collision.contacts[0].point, Quaternion.Euler (0,90,0));
		}




	
	}
	
}
}
