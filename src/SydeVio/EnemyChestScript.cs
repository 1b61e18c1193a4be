/*
 * Turns an Arrow collision into damage: it disables the arrow's collider, parents the arrow here,
 * and subtracts the static health value from the root object's EnemyHealth.
 */
using UnityEngine;

namespace SydeVio
{
	public class EnemyChestScript : MonoBehaviour
	{
		public static int health;

		private GameObject rootObject;

		private void Start()
		{
			health = 100;
			rootObject = transform.root.gameObject;
			gameObject.GetComponent<BoxCollider>().enabled = false;
		}

		private void OnCollisionEnter(Collision coll)
		{
			Debug.Log(health);
			if (coll.gameObject.tag == "Arrow")
			{
				coll.gameObject.GetComponent<BoxCollider>().enabled = false;
				coll.transform.parent = gameObject.transform;
				rootObject.GetComponent<EnemyHealth>().enemyHealthValue -= health;
			}
		}
	}
}
