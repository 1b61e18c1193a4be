using System;
using System.Collections;
using UnityEngine;

namespace SydeVio
{
	/// <summary>
	/// Holds an enemy's health and drives the IsHit and IsDead animator flags.
	/// </summary>
	public class EnemyHealth : MonoBehaviour
	{
		private Animator anim;

		public int enemyHealthValue;

		private void Start()
		{
			this.enemyHealthValue = 100;
			this.anim = base.GetComponent<Animator>();
		}

		private void Update()
		{
			// This keeps firing every frame while health is at or below 0, calling Destroy again
			// each time until the 1 s delay runs out.
			if (this.enemyHealthValue <= 0)
			{
				this.anim.SetBool("IsDead", true);
				UnityEngine.Object.Destroy(base.gameObject, 1f);
			}
		}

		private void OnCollisionEnter(Collision coll)
		{
			if (coll.gameObject.tag == "Arrow")
			{
				this.anim.SetBool("IsHit", true);
				base.StartCoroutine("HitTimer");
			}
		}

		/// <summary>
		/// IsHit is cleared after 0.75 s. Several quick hits start overlapping timers, and the
		/// first of them to finish clears the flag.
		/// </summary>
		private IEnumerator HitTimer()
		{
			yield return new WaitForSeconds(0.75f);
			this.anim.SetBool("IsHit", false);
			yield break;
		}
	}
}
