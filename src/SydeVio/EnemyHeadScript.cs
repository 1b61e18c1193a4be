using UnityEngine;

namespace SydeVio
{
	/// <summary>
	/// Head hit box: an arrow sticks to it and takes the static health, 100, off the enemy.
	/// </summary>
	public class EnemyHeadScript : MonoBehaviour
	{
		public static int health;

		private GameObject rootObject;

		private void Start()
		{
			EnemyHeadScript.health = 100;
			this.rootObject = base.transform.root.gameObject;
			base.gameObject.GetComponent<SphereCollider>().enabled = false;
		}

		private void OnCollisionEnter(Collision coll)
		{
			if (coll.gameObject.tag == "Arrow")
			{
				coll.transform.parent = base.gameObject.transform;
				// The head collider turns off after the first arrow so that one head can only take
				// damage once.
				base.gameObject.GetComponent<SphereCollider>().enabled = false;
				this.rootObject.GetComponent<EnemyHealth>().enemyHealthValue -= EnemyHeadScript.health;
			}
		}
	}
}
