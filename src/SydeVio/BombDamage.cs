/*
 * Makes a thrown bomb explode on contact with a Head, Chest, Legs or Ground object: it hides,
 * spawns explosivePrefab at its position and rotation, and destroys itself.
 */
using UnityEngine;

namespace SydeVio{
public class BombDamage : MonoBehaviour {

	public GameObject explosivePrefab;
		void  OnCollisionEnter ( Collision Coll  )
		{
			if(Coll.gameObject.CompareTag("Head")||Coll.gameObject.CompareTag("Chest")||Coll.gameObject.CompareTag("Legs")||Coll.gameObject.CompareTag("Ground"))
		{
			// Renderer and collider are turned off at once, because Destroy removes the object
			// only at the end of the frame.
			GetComponent<MeshRenderer>().enabled=false;
			Instantiate(explosivePrefab,transform.position,transform.rotation);
			GetComponent<SphereCollider> ().enabled=false;
			Destroy(gameObject);
		}
		}
		
}
}
