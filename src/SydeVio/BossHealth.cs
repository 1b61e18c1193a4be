using UnityEngine;

namespace SydeVio{
public class BossHealth : MonoBehaviour
{
		/// <summary>
		/// Damage taken from the root's EnemyHealth per arrow hit, set in the inspector.
		/// </summary>
		public int health;
		GameObject _object;

		void Start()
		{

			_object = transform.root.gameObject;

		}




		void  OnCollisionEnter ( Collision coll  )
	{
		// Logs on every collision, not just arrow hits.
		print (health);
		if(coll.gameObject.CompareTag("Arrow")){
				coll.transform.parent=gameObject.transform;

				_object.GetComponent<EnemyHealth> ().enemyHealthValue -= health;

		}
		
		
	}
}
}
