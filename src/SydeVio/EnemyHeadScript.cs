/*
 * Handles an Arrow hit by parenting the arrow here, disabling this sphere collider, and
 * subtracting the static health value from the root object's EnemyHealth.
 */
using UnityEngine;

namespace SydeVio
{
	public class EnemyHeadScript : MonoBehaviour
	{
		public static int health;

		private GameObject rootObject;

		private void Start()
		{
			health = 100;
			rootObject = transform.root.gameObject;
			gameObject.GetComponent<SphereCollider>().enabled = false;
		}

		private void OnCollisionEnter(Collision coll)
		{
			if (coll.gameObject.tag == "Arrow")
			{
				coll.transform.parent = gameObject.transform;
				gameObject.GetComponent<SphereCollider>().enabled = false;
				rootObject.GetComponent<EnemyHealth>().enemyHealthValue -= health;
			}
		}
	}
}
