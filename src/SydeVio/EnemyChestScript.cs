using UnityEngine;

namespace SydeVio
{
	/// <summary>
	/// Chest hit box: an arrow that lands here sticks to it and takes the static health value off
	/// the root's EnemyHealth.
	/// </summary>
	public class EnemyChestScript : MonoBehaviour
	{
		public static int health;

		private GameObject rootObject;

		private void Start()
		{
			// The value is static, so every chest shares it, and each Start resets it to 100,
			// which means one chest hit kills.
			EnemyChestScript.health = 100;
			this.rootObject = base.transform.root.gameObject;
			// The collider starts disabled, so hits only register once something else turns it on.
			base.gameObject.GetComponent<BoxCollider>().enabled = false;
		}

		private void OnCollisionEnter(Collision coll)
		{
			UnityEngine.Debug.Log(EnemyChestScript.health);
			if (coll.gameObject.tag == "Arrow")
			{
				coll.gameObject.GetComponent<BoxCollider>().enabled = false;
				coll.transform.parent = base.gameObject.transform;
				this.rootObject.GetComponent<EnemyHealth>().enemyHealthValue -= EnemyChestScript.health;
			}
		}
	}
}
