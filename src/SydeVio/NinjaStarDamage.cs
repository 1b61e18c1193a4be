/*
 * Hides a star and disables its collider when it hits a Head, Chest, Legs or Ground-tagged object,
 * then destroys it two seconds later.
 */
using UnityEngine;

namespace SydeVio
{
public class NinjaStarDamage : MonoBehaviour {

	void OnCollisionEnter (Collision Coll)
	{
		if (Coll.gameObject.CompareTag ("Head") || Coll.gameObject.CompareTag ("Chest") || Coll.gameObject.CompareTag ("Legs") || Coll.gameObject.CompareTag ("Ground")) {
			GetComponent <MeshRenderer> ().enabled = false;
			GetComponent <SphereCollider> ().enabled = false;

			Destroy (gameObject, 2);

		}
	}
}
}
