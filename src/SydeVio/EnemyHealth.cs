/*
 * Tracks an enemy's hit points starting from 100 and plays a 0.75 s hit animation on Arrow
 * contact. Once the points reach zero or below, it sets IsDead and destroys the object after one
 * second.
 */
using System;
using System.Collections;
using UnityEngine;

namespace SydeVio
{
	public class EnemyHealth : MonoBehaviour
	{
		private Animator anim;

		public int enemyHealthValue;

		private void Start()
		{
			enemyHealthValue = 100;
			anim = GetComponent<Animator>();
		}

		private void Update()
		{
			if (enemyHealthValue <= 0)
			{
				anim.SetBool("IsDead", true);
				Destroy(gameObject, 1f);
			}
		}

		private void OnCollisionEnter(Collision coll)
		{
			if (coll.gameObject.tag == "Arrow")
			{
				anim.SetBool("IsHit", true);
				StartCoroutine("HitTimer");
			}
		}

		private IEnumerator HitTimer()
		{
			yield return new WaitForSeconds(0.75f);
			anim.SetBool("IsHit", false);
		}
	}
}
