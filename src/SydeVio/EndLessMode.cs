/*
 * Runs an endless wave spawner at this object's position, with every spawn turned 270 degrees
 * around Y. Each frame Update sets one flag per enemy tag, true when no object with that tag
 * exists, plus a health flag. Once a second the Spawner coroutine reads those flags. If any is
 * raised, it advances Counter and spawns from the prefab array for Counter's band. The first
 * raised flag in that band's fixed order chooses the prefab indexes, and each spawn also sets
 * EnemySpawner1.levelComplete.
 */
using UnityEngine;
using System.Collections;

namespace SydeVio
{
	public class EndLessMode : MonoBehaviour {
		/// <summary>
		/// Each tier array must reach the highest index its band reads: easy 4, normal 9, medium
		/// and medium1 15, hard 24 and extrem 26 elements, or that branch throws when it fires.
		/// </summary>
		public GameObject [] easy;
		public GameObject [] normal;
		public GameObject [] medium;
		public GameObject [] medium1;
		public GameObject [] hard;
		public GameObject [] extrem;
		/// <summary>
		/// Counts the Spawner passes that found a raised flag. It never resets, so it only moves
		/// the spawner up the bands.
		/// </summary>
		int Counter;
		/// <summary>
		/// A true flag means that kind of enemy is absent and may be spawned. Update rewrites every
		/// flag each frame except health, which can keep its last value.
		/// </summary>
		bool Archer,Bomber,Sword,Spear,Ninja,Zombie,Spitter,Boss,Witch,health;
		// Use this for initialization
		void Start () {
			Counter=0;
			StartCoroutine("Spawner");
			// Spawns easy[1] at once, before the coroutine's first one-second check.
			Instantiate (easy[1], transform.position,Quaternion.Euler (0,270,0)); 
		}
		
		// Update is called once per frame
		void Update () {

			// FindGameObjectWithTag returns null when nothing active has the tag, so each flag is
			// true exactly when no such enemy exists. These lookups run for every tag on every
			// frame.
			if(GameObject.FindGameObjectWithTag("AIArcher")!=null){Archer=false;}else{Archer=true;}
			if(GameObject.FindGameObjectWithTag("Bomber")!=null){Bomber=false;}else{Bomber=true;}
			if(GameObject.FindGameObjectWithTag("SwordMan")!=null){Sword=false;}else{Sword=true;}
			if(GameObject.FindGameObjectWithTag("SpearMan")!=null){Spear=false;}else{Spear=true;}
			if(GameObject.FindGameObjectWithTag("WitchMan")!=null){Witch=false;}else{Witch=true;}

			if(GameObject.FindGameObjectWithTag("Ninja")!=null){Ninja=false;}else{Ninja=true;}
			if(GameObject.FindGameObjectWithTag("EnemyBoss")!=null){Boss=false;}else{Boss=true;}
			if(GameObject.FindGameObjectWithTag("Zombie")!=null){Zombie=false;}else{Zombie=true;}
			if(GameObject.FindGameObjectWithTag("ZombieSpitter")!=null){Spitter=false;}else{Spitter=true;}

			// health turns false while a FruitMan exists, and turns true only when none exists and
			// Heart1's UISprite fill is below 1. With no FruitMan and a full heart, neither branch
			// runs and the flag keeps its value. Heart1 must exist then, or the GetComponent call
			// on null throws.
			if(GameObject.FindGameObjectWithTag("FruitMan")!=null){health=false;}
				else if(GameObject.Find("Heart1").GetComponent<UISprite>().fillAmount < 1
				        && GameObject.FindGameObjectWithTag("FruitMan")==null){health=true;}


		}
		/// <summary>
		/// Endless loop that makes at most one spawn per pass. A pass that spawns lasts the
		/// one-second wait plus the band delay of 7, 4, 3 or 1.6 seconds.
		/// </summary>
		IEnumerator Spawner(){
			while (true) {
				yield return new WaitForSeconds (1.0f);
				// With no flag raised, the pass ends without touching Counter, so the spawner
				// idles.
				if(Archer||Bomber||Sword||Spear||Boss||Ninja||Spitter||Zombie||Witch||health)
				{
				// Counter rises even when the band has no branch for the raised flag. For example,
				// with Counter at 5 and only Ninja raised, Counter becomes 6 and nothing spawns.
				Counter++;
					// Bands: below 15 uses easy, 15 to 49 normal, 50 to 74 medium, 75 to 99
					// medium1, 100 to 134 hard, and 135 and up extrem.
					if(Counter<15){
						if(Archer)
						{
							// The branch is picked before this wait and is not rechecked, so the
							// enemy spawns even if one of its kind appeared during the wait.
							yield return new WaitForSeconds (7.0f);
							// Random.Range with int arguments excludes the upper bound, so this
							// picks 0 or 1. The same rule holds below, so (9,13) yields 9 to 12.
							int Enemynum=Random.Range (0,2);
							Instantiate (easy[Enemynum], transform.position,Quaternion.Euler (0,270,0));
							// Static flag on EnemySpawner1, set on every spawn and never cleared
							// here.
							EnemySpawner1.levelComplete = true; 
						}else if(Bomber){
							yield return new WaitForSeconds (7.0f);
							Instantiate (easy[2], transform.position,Quaternion.Euler (0,270,0));
							EnemySpawner1.levelComplete = true;  
						}else if(Sword){
							yield return new WaitForSeconds (7.0f);
							Instantiate (easy[3], transform.position,Quaternion.Euler (0,270,0)); 
							EnemySpawner1.levelComplete = true;  
						}
					}else if(Counter>=15 && Counter<50){
						// From this band on, health is tested first, so it outranks every enemy
						// flag.
						if(health){
							yield return new WaitForSeconds (4.0f);
							Instantiate (normal[8], transform.position,Quaternion.Euler (0,270,0));       
							EnemySpawner1.levelComplete = true; 
						}else if(Archer){
							yield return new WaitForSeconds (4.0f);
							int Enemynum=Random.Range (0,2);
							Instantiate (normal[Enemynum], transform.position,Quaternion.Euler (0,270,0)); 
							EnemySpawner1.levelComplete = true; 
						}else if(Sword){
							yield return new WaitForSeconds (4.0f);
							int Enemynum=Random.Range (2,4);
							Instantiate (normal[Enemynum], transform.position,Quaternion.Euler (0,270,0));  
							EnemySpawner1.levelComplete = true;
						}else if(Bomber){
							yield return new WaitForSeconds (4.0f);
							int Enemynum=Random.Range (4,6);
							Instantiate (normal[Enemynum], transform.position,Quaternion.Euler (0,270,0)); 
							EnemySpawner1.levelComplete = true; }
						else if(Spear){
							yield return new WaitForSeconds (4.0f);
							int Enemynum=Random.Range (6,8);
							Instantiate (normal[Enemynum], transform.position,Quaternion.Euler (0,270,0)); 
							EnemySpawner1.levelComplete = true;}
					}else if(Counter>=50 && Counter<75){
						if(health){
							yield return new WaitForSeconds (3.0f);
							Instantiate (medium[14], transform.position,Quaternion.Euler (0,270,0)); 
							EnemySpawner1.levelComplete = true; 
						}else if(Archer){
							yield return new WaitForSeconds (3.0f);
							int Enemynum=Random.Range (0,3);
							Instantiate (medium[Enemynum], transform.position,Quaternion.Euler (0,270,0));
							EnemySpawner1.levelComplete = true; }
						else if(Sword){
							yield return new WaitForSeconds (3.0f);
							int Enemynum=Random.Range (3,6);
							Instantiate (medium[Enemynum], transform.position,Quaternion.Euler (0,270,0));  
							EnemySpawner1.levelComplete = true;}
						else if(Spear){
							yield return new WaitForSeconds (3.0f);
							int Enemynum=Random.Range (6,9);
							Instantiate (medium[Enemynum], transform.position,Quaternion.Euler (0,270,0));  
							EnemySpawner1.levelComplete = true;}
						else if(Bomber){
							yield return new WaitForSeconds (3.0f);
							int Enemynum=Random.Range (9,12);
							Instantiate (medium[Enemynum], transform.position,Quaternion.Euler (0,270,0));  
							EnemySpawner1.levelComplete = true;}
						else if(Witch){
							yield return new WaitForSeconds (3.0f);
							int Enemynum=Random.Range (12,14);
							Instantiate (medium[Enemynum], transform.position,Quaternion.Euler (0,270,0));  
							EnemySpawner1.levelComplete = true;}
					}else if(Counter>=75 && Counter<100){
						if(health){
							yield return new WaitForSeconds (3.0f);
							Instantiate (medium1[14], transform.position,Quaternion.Euler (0,270,0));  
							EnemySpawner1.levelComplete = true;}
						else if(Archer){
							yield return new WaitForSeconds (3.0f);
							int Enemynum=Random.Range (0,3);
							Instantiate (medium1[Enemynum], transform.position,Quaternion.Euler (0,270,0));  
							EnemySpawner1.levelComplete = true;}
						else if(Bomber){
							yield return new WaitForSeconds (3.0f);
							int Enemynum=Random.Range (3,6);
							Instantiate (medium1[Enemynum], transform.position,Quaternion.Euler (0,270,0));  
							EnemySpawner1.levelComplete = true;}
						else if(Spear){
							yield return new WaitForSeconds (3.0f);
							int Enemynum=Random.Range (6,9);
							Instantiate (medium1[Enemynum], transform.position,Quaternion.Euler (0,270,0));  
							EnemySpawner1.levelComplete = true;}
						else if(Sword){
							yield return new WaitForSeconds (3.0f);
							int Enemynum=Random.Range (9,12);
							Instantiate (medium1[Enemynum], transform.position,Quaternion.Euler (0,270,0));  
							EnemySpawner1.levelComplete = true;}
						else if(Witch){
							yield return new WaitForSeconds (3.0f);
							int Enemynum=Random.Range (12,14);
							Instantiate (medium1[Enemynum], transform.position,Quaternion.Euler (0,270,0));  
							EnemySpawner1.levelComplete = true;}

					}else if(Counter>=100 && Counter<135){
						if(health){
							yield return new WaitForSeconds (1.6f);
							// health uses hard[19] or hard[20], past the enemy ranges 0 to 18.
							// Boss takes 21 to 23.
							int Enemynum=Random.Range (19,21);
							Instantiate (hard[Enemynum], transform.position,Quaternion.Euler (0,270,0));
							EnemySpawner1.levelComplete = true;}
						else if(Archer){
							yield return new WaitForSeconds (1.6f);
							int Enemynum=Random.Range (0,3);
							Instantiate (hard[Enemynum], transform.position,Quaternion.Euler (0,270,0));
							EnemySpawner1.levelComplete = true;}
						else if(Bomber){
							yield return new WaitForSeconds (1.6f);
							int Enemynum=Random.Range (3,6);
							Instantiate (hard[Enemynum], transform.position,Quaternion.Euler (0,270,0));
							EnemySpawner1.levelComplete = true;}
						else if(Spear){
							yield return new WaitForSeconds (1.6f);
							int Enemynum=Random.Range (6,9);
							Instantiate (hard[Enemynum], transform.position,Quaternion.Euler (0,270,0));
							EnemySpawner1.levelComplete = true;}
						else if(Sword){
							yield return new WaitForSeconds (1.6f);
							int Enemynum=Random.Range (9,13);
							Instantiate (hard[Enemynum], transform.position,Quaternion.Euler (0,270,0));
							EnemySpawner1.levelComplete = true;}
						else if(Ninja){
							yield return new WaitForSeconds (1.6f);
							int Enemynum=Random.Range (13,15);
							Instantiate (hard[Enemynum], transform.position,Quaternion.Euler (0,270,0));
							EnemySpawner1.levelComplete = true;}
						else if(Zombie){
							yield return new WaitForSeconds (1.6f);
							int Enemynum=Random.Range (15,17);
							Instantiate (hard[Enemynum], transform.position,Quaternion.Euler (0,270,0));
							EnemySpawner1.levelComplete = true;}
						else if(Witch){
							yield return new WaitForSeconds (1.6f);
							int Enemynum=Random.Range (17,19);
							Instantiate (hard[Enemynum], transform.position,Quaternion.Euler (0,270,0));
							EnemySpawner1.levelComplete = true;}
						else if(Boss){
							yield return new WaitForSeconds (1.6f);
							int Enemynum=Random.Range (21,24);
							Instantiate (hard[Enemynum], transform.position,Quaternion.Euler (0,270,0));
							EnemySpawner1.levelComplete = true;}

					}else{
						if(health){
							yield return new WaitForSeconds (1.6f);
							// health takes extrem[23] to extrem[25], above Boss's 20 to 22.
							int Enemynum=Random.Range (23,26);
							Instantiate (extrem[Enemynum], transform.position,Quaternion.Euler (0,270,0));
							EnemySpawner1.levelComplete = true; }
						else if(Archer){
							yield return new WaitForSeconds (1.6f);
							int Enemynum=Random.Range (0,2);
							Instantiate (extrem[Enemynum], transform.position,Quaternion.Euler (0,270,0));
							EnemySpawner1.levelComplete = true; }
						else if(Bomber){
							yield return new WaitForSeconds (1.6f);
							int Enemynum=Random.Range (2,4);
							Instantiate (extrem[Enemynum], transform.position,Quaternion.Euler (0,270,0));
							EnemySpawner1.levelComplete = true; }
						else if(Sword){
							yield return new WaitForSeconds (1.6f);
							int Enemynum=Random.Range (4,8);
							Instantiate (extrem[Enemynum], transform.position,Quaternion.Euler (0,270,0));
							EnemySpawner1.levelComplete = true; }
						else if(Spear){
							yield return new WaitForSeconds (1.6f);
							int Enemynum=Random.Range (8,12);
							Instantiate (extrem[Enemynum], transform.position,Quaternion.Euler (0,270,0));
							EnemySpawner1.levelComplete = true; }
						else if(Ninja){
							yield return new WaitForSeconds (1.6f);
							int Enemynum=Random.Range (12,14);
							Instantiate (extrem[Enemynum], transform.position,Quaternion.Euler (0,270,0));
							EnemySpawner1.levelComplete = true; }
						else if(Zombie){
							yield return new WaitForSeconds (1.6f);
							int Enemynum=Random.Range (14,18);
							Instantiate (extrem[Enemynum], transform.position,Quaternion.Euler (0,270,0));
							EnemySpawner1.levelComplete = true; }
						else if(Witch){
							yield return new WaitForSeconds (1.6f);
							int Enemynum=Random.Range (18,20);
							Instantiate (extrem[Enemynum], transform.position,Quaternion.Euler (0,270,0));
							EnemySpawner1.levelComplete = true; }
						else if(Boss){
							yield return new WaitForSeconds (1.6f);
							int Enemynum=Random.Range (20,23);
							Instantiate (extrem[Enemynum], transform.position,Quaternion.Euler (0,270,0));
							EnemySpawner1.levelComplete = true; }
					}
				}
			}}
	}
}
