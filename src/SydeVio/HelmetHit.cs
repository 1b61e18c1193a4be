/*
 * An arrow hit destroys the arrow, disables the helmet's own collider, then after 0.1 seconds
 * turns on Coll and hides the helmet.
 */
using UnityEngine;
using System.Collections;
namespace SydeVio{
	public class HelmetHit : MonoBehaviour
	{
		public SphereCollider Coll;
		/// <summary>
		/// The delay lets the current collision finish before the swap. When destroy is false, the
		/// coroutine only waits.
		/// </summary>
		public IEnumerator SplitMesh (bool destroy) 
		{
			yield return new WaitForSeconds (0.1f);
			if (destroy) {
				Coll.enabled = true;
				gameObject.SetActive (false);
			}
		}
		void OnCollisionEnter (Collision coll) {



			if (coll.gameObject.CompareTag ("Arrow")) {

				gameObject.GetComponent<SphereCollider> ().enabled = false;
				coll.transform.parent = gameObject.transform;
				Destroy (coll.gameObject);
				StartCoroutine (SplitMesh (true));
			}
		}
	}
}
