/*
 * Walks an animated enemy forward toward the tagged Player. It controls its head collider by
 * screen position and removes itself off-screen. On level 41 it also sets and lowers the practice
 * counters shared through PracticeModeManager.
 */
using UnityEngine;
namespace SydeVio{
	public class FruitMan : MonoBehaviour
	{
		Animator anim;
		public float MoveSpeed;
		public static float MaxDist;
		public static float MinDist;
		GameObject headColl;
		GameObject playerTrans;
		void Start () 
		{
			// These are statics, so each enemy's Start resets them for all instances.
			MinDist = 0;
			MaxDist = 4;
			anim = GetComponent<Animator>();
			playerTrans = GameObject.FindGameObjectWithTag("Player");
			// The head collider stays off until the enemy walks into range below x = 6.8.
			gameObject.transform.GetChild (0).GetComponent<BoxCollider> ().enabled = false;
			if (Globals.currentLevel == 41) {
				// Level 41 marks the counting mode, which changes both removal rules further down.
				PracticeModeManager.countBool = true;
			}
		}

		void Update () 
		{
			// With MinDist at 0, a distance is always at least 0, so the idle branch runs only
			// while the background flag is set.
			if (Vector3.Distance(transform.position, playerTrans.transform.position) >= MinDist && !TransBGStatus.IsBackGroundFalse) 
			{
				transform.position += transform.forward * MoveSpeed * Time.deltaTime;
				if (Vector3.Distance(transform.position, playerTrans.transform.position) <= MaxDist && !TransBGStatus.IsBackGroundFalse) 
				{
					// Within MaxDist (4 units) the enemy also sinks at 0.3 units per second; after
					// 10 seconds in range it has dropped 3 units.
					transform.position -=  transform.up*0.3f * Time.deltaTime;
					anim.SetBool("IsIdle",false);
					anim.SetBool("IsWalking",true);
				} 
				else 
				{
					anim.SetBool("IsIdle",false);
					anim.SetBool("IsWalking",true);
					if (anim.GetBool ("IsDead") && !TransBGStatus.IsBackGroundFalse) {
						MoveSpeed = 0;
					}
				}
			}
			else
			{
				anim.SetBool("IsIdle",true); 
				anim.SetBool("IsWalking",false);
			}
			if (gameObject.transform.position.x < 6.8f) {
				gameObject.transform.GetChild (0).GetComponent<BoxCollider> ().enabled = true;
			}  else {
				gameObject.transform.GetChild (0).GetComponent<BoxCollider> ().enabled = false;
			}
			// Past x = 10 the enemy is removed only when counting mode is off.
			if (gameObject.transform.position.x > 10) {
				if (!PracticeModeManager.countBool) {
					Destroy (gameObject);
				}
			}
			// Below y = -4 in counting mode, a level 41 enemy costs one count before it is
			// destroyed.
			if (gameObject.transform.position.y <= -4) {
				if (PracticeModeManager.countBool) {
					if (Globals.currentLevel == 41) {
						PracticeModeManager.Count--;
					}
					Destroy (gameObject);
				}
			}
		}
	}
}
