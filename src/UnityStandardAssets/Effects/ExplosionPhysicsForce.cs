/*
 * Waits one frame, then gives one impulse to every rigidbody within 10 × multiplier of this point.
 * Example: multiplier 2 gives radius 20, force 8 and upward modifier 2.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace UnityStandardAssets.Effects
{
	public class ExplosionPhysicsForce : MonoBehaviour
	{
		public float explosionForce = 4f;

		private IEnumerator Start()
		{
			// Yielding null resumes on the next frame, after other components' Start calls.
			yield return null;
			float multiplier = GetComponent<ParticleSystemMultiplier>().multiplier;
			float r = 10f * multiplier;
			Collider[] cols = Physics.OverlapSphere(transform.position, r);
			List<Rigidbody> rigidbodies = new List<Rigidbody>();
			foreach (Collider collider in cols)
			{
				// Several colliders can share one rigidbody, so repeated ones are skipped and each
				// body is pushed once.
				if (collider.attachedRigidbody != null && !rigidbodies.Contains(collider.attachedRigidbody))
				{
					rigidbodies.Add(collider.attachedRigidbody);
				}
			}
			foreach (Rigidbody item in rigidbodies)
			{
				item.AddExplosionForce(explosionForce * multiplier, transform.position, r, 1f * multiplier, ForceMode.Impulse);
			}
		}
	}
}
