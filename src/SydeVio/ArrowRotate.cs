using UnityEngine;

// When moving in the air:
// Update the rotation each frame to point along the velocity vector
// Note: Requires the world gravity, which can be modified from Edit/Project Settings/Physics
namespace SydeVio{
public class ArrowRotate : MonoBehaviour {

		public GameObject bow;
		public GameObject arrowHead;


	/// <summary>
	/// Aims the arrow along its velocity each frame; the zero check avoids LookRotation on a zero
	/// vector.
	/// </summary>
	void  Update ()
	{
		// Rotation "fix"
		if (((this.transform.GetComponent<Rigidbody>()) != null)&&
			((this.GetComponent<Rigidbody>().velocity) != Vector3.zero)){
			this.transform.GetComponent<Rigidbody>().rotation = Quaternion.LookRotation(this.transform.GetComponent<Rigidbody>().velocity);
			// Freezing rotation stops physics torque from fighting the rotation set above.
			this.transform.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezeRotation;
		}
	}

	public void setBow (GameObject _bow) {
		bow = _bow;
	}

	// A strike on a target or an enemy scores to the bow that shot this arrow.
	void OnCollisionEnter (Collision coll) {
		if (coll.gameObject.GetComponent<BullsEyeLife>() != null || coll.transform.root.GetComponent<EnemyHealth>() != null)
			bow.GetComponent<bowAndArrow>().setPoints(50);
	}
}
}
