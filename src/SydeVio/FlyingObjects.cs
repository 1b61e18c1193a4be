/*
 * Drives a flying target that sits on its parent's tween motion. The tweens pause while
 * TransBGStatus.IsBackGroundFalse is set, and the whole root object is removed half a second after
 * the target drifts past x = -10 or is hit by an arrow.
 */
using UnityEngine;
namespace SydeVio{
	public class FlyingObjects : MonoBehaviour
	{
		void Update ()
		{
			if (TransBGStatus.IsBackGroundFalse) {
				gameObject.transform.parent.transform.GetComponent<TweenPosition> ().enabled = false;
				gameObject.transform.parent.transform.GetComponent<TweenRotation> ().enabled = false;
			} else {
				gameObject.transform.parent.transform.GetComponent<TweenPosition> ().enabled = true;
				gameObject.transform.parent.transform.GetComponent<TweenRotation> ().enabled = true;
			}

			if (gameObject.transform.parent.position.x <= -10f) {
				Destroy (transform.root.gameObject, 0.5f);
			}
		}

		void OnCollisionEnter (Collision Coll)
		{
			if (Coll.gameObject.CompareTag ("Arrow")) {
				// An arrow hit adds 2 to the shared practice count and freezes the tweens.
				PracticeModeManager.Count += 2;
				gameObject.transform.parent.transform.GetComponent<TweenPosition> ().enabled = false;
				gameObject.transform.parent.transform.GetComponent<TweenRotation> ().enabled = false;
				// Parenting the arrow to the target makes it stick and be destroyed together with
				// the root.
				Coll.transform.parent = gameObject.transform;
				Destroy (transform.root.gameObject, 0.5f);
			}
		}
	}
}
