/*
 * When an Arrow-tagged object hits this part, the arrow is parented here and health is subtracted
 * from the root object's EnemyHealth value.
 */
using UnityEngine;

namespace SydeVio{
public class ArrowStickToEnemy : MonoBehaviour
{
		/// <summary>
		/// Static, so every instance shares it; each Start resets it to 100, so each hit removes
		/// 100.
		/// </summary>
		public static int health;
		GameObject rootObject;

		void Start()
		{
			health = 100;
			rootObject = transform.root.gameObject;

		}
	void  OnCollisionEnter ( Collision coll  )
	{
		
		if(coll.gameObject.CompareTag("Arrow")){
				coll.transform.parent=gameObject.transform;
				rootObject.GetComponent<EnemyHealth> ().enemyHealthValue -= health;

		}
		
		
	}

}
}
