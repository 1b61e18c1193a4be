/*
 * When an Arrow-tagged object hits this part, the arrow is parented here and the inspector-set
 * health amount is subtracted from the root's EnemyHealth value.
 */
using UnityEngine;

namespace SydeVio{
public class BossHealth : MonoBehaviour
{
		public int health;
		GameObject rootObject;

		void Start()
		{

			// Root is cached once; it must carry EnemyHealth, or an arrow hit throws.
			rootObject = transform.root.gameObject;

		}




		void  OnCollisionEnter ( Collision coll  )
	{
		print (health);
		if(coll.gameObject.CompareTag("Arrow")){
				coll.transform.parent=gameObject.transform;

				rootObject.GetComponent<EnemyHealth> ().enemyHealthValue -= health;

		}
		
		
	}
}
}
