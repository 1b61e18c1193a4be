/*
 * Spawns a random prefab from the easy array at this object's position in an endless loop, and
 * pauses whenever any of five platform-tagged objects exists in the scene. Update recomputes
 * lowerSpawn every frame from those tag searches. The Spawner coroutine, started in Start, reads
 * lowerSpawn once per second. Each spawning pass increments Counter, and the extra wait it picks
 * gets shorter as Counter grows, so spawns come faster over time. Each pass also updates the
 * static lane values and sets EnemySpawner1.levelComplete.
 */
using UnityEngine;
using System.Collections;
using System;

namespace SydeVio
{
	public class EndLessRandomMovingSpawn : MonoBehaviour
	{
		public GameObject[] easy;

		/// <summary>
		/// Counts spawning passes. It only grows while lowerSpawn is true, so time spent paused
		/// does not move the spawn rate to a faster step.
		/// </summary>
		private int Counter;

		private bool lowerSpawn;

		/// <summary>
		/// These are static, so every instance shares them and other classes read them without a
		/// reference.
		/// </summary>
		public static bool backLower;

		public static bool frontLower;

		public static float frontUpper;

		private void Start()
		{
			lowerSpawn = true;
			// The coroutine is started by its name string and never exits on its own.
			StartCoroutine("Spawner");
		}

		private void Update()
		{
			// One platform tag being present is enough to pause spawning. FindGameObjectWithTag
			// returns null only when no active object has that tag.
			if (GameObject.FindGameObjectWithTag("ArcherPlatform") != null || GameObject.FindGameObjectWithTag("BomberPlatform") != null || GameObject.FindGameObjectWithTag("NinjaPlatform") != null || GameObject.FindGameObjectWithTag("SpitterPlatform") != null || GameObject.FindGameObjectWithTag("SpearManPlatform") != null)
			{
				lowerSpawn = false;
			}
			else
			{
				lowerSpawn = true;
			}
		}

		private IEnumerator Spawner()
		{
			while (true)
			{
				// When lowerSpawn is false, this wait is the only thing in the loop, so it also
				// keeps the infinite loop from stalling the frame.
				yield return new WaitForSeconds(1f);
				if (lowerSpawn)
				{
					Counter++;
					// The wait before each spawn depends on Counter: passes 1 to 19 wait 1 + 8 = 9
					// s, passes 21 to 49 wait 1 + 5 = 6 s, and from pass 51 on they wait 1 + 3 = 4
					// s.
					if (Counter < 20)
					{
						yield return new WaitForSeconds(8f);
						// The int overload excludes the upper bound, so the index is 0 to
						// easy.Length - 1. An empty easy array makes the indexing throw.
						int Enemynum = UnityEngine.Random.Range(0, easy.Length);
						Instantiate(easy[Enemynum], transform.position, Quaternion.Euler(0f, 270f, 0f));
						// The spawner's exact position decides which lane value is set.
						if (gameObject.transform.position.x == 11f && gameObject.transform.position.y == 0f)
						{
							frontLower = true;
							backLower = false;
						}
						else if (gameObject.transform.position.x == 22f && gameObject.transform.position.y == 0f)
						{
							backLower = true;
							frontLower = false;
						}
						else if (gameObject.transform.position.x == 18f && gameObject.transform.position.y == 1.6f)
						{
							// Float Range includes both ends and the cast truncates, so frontUpper
							// is 8 or 9, and 10 only when Range returns exactly 10.
							frontUpper = (int)UnityEngine.Random.Range(8f, 10f);
						}
						backLower = false;
						frontLower = false;
						EnemySpawner1.levelComplete = true;
					}
					else if (Counter > 20 && Counter < 50)
					{
						Debug.Log(Counter);
						yield return new WaitForSeconds(5f);
						int Enemynum = UnityEngine.Random.Range(0, easy.Length);
						Instantiate(easy[Enemynum], transform.position, Quaternion.Euler(0f, 270f, 0f));
						if (gameObject.transform.position.x == 11f && gameObject.transform.position.y == 0f)
						{
							frontLower = true;
							backLower = false;
						}
						else if (gameObject.transform.position.x == 22f && gameObject.transform.position.y == 0f)
						{
							backLower = true;
							frontLower = false;
						}
						else if (gameObject.transform.position.x == 18f && gameObject.transform.position.y == 1.6f)
						{
							frontUpper = (int)UnityEngine.Random.Range(8f, 10f);
							Debug.Log(frontUpper);
						}
						backLower = false;
						frontLower = false;
						EnemySpawner1.levelComplete = true;
					}
					else if (Counter > 50 && Counter < 80)
					{
						Debug.Log(Counter);
						yield return new WaitForSeconds(3f);
						int Enemynum = UnityEngine.Random.Range(0, easy.Length);
						Instantiate(easy[Enemynum], transform.position, Quaternion.Euler(0f, 270f, 0f));
						if (gameObject.transform.position.x == 11f && gameObject.transform.position.y == 0f)
						{
							frontLower = true;
							backLower = false;
						}
						else if (gameObject.transform.position.x == 22f && gameObject.transform.position.y == 0f)
						{
							backLower = true;
							frontLower = false;
						}
						else if (gameObject.transform.position.x == 18f && gameObject.transform.position.y == 1.6f)
						{
							frontUpper = (int)UnityEngine.Random.Range(8f, 10f);
							Debug.Log(frontUpper);
						}
						backLower = false;
						frontLower = false;
						EnemySpawner1.levelComplete = true;
					}
					else if (Counter > 80)
					{
						Debug.Log(Counter);
						yield return new WaitForSeconds(3f);
						int Enemynum = UnityEngine.Random.Range(0, easy.Length);
						Instantiate(easy[Enemynum], transform.position, Quaternion.Euler(0f, 270f, 0f));
						if (gameObject.transform.position.x == 11f && gameObject.transform.position.y == 0f)
						{
							frontLower = true;
							backLower = false;
						}
						else if (gameObject.transform.position.x == 22f && gameObject.transform.position.y == 0f)
						{
							backLower = true;
							frontLower = false;
						}
						else if (gameObject.transform.position.x == 18f && gameObject.transform.position.y == 1.6f)
						{
							frontUpper = (int)UnityEngine.Random.Range(8f, 10f);
							Debug.Log(frontUpper);
						}
						backLower = false;
						frontLower = false;
						EnemySpawner1.levelComplete = true;
					}
				}
			}
		}
	}
}
