/*
 * Moves a boss along its own forward axis toward the Player-tagged object at 0.5 units per second.
 * It stops to attack within MaxDist, and idles when closer than MinDist or while
 * TransBGStatus.IsBackGroundFalse is set. Hit colliders are enabled only while its x is below 7.
 */
using UnityEngine;

namespace SydeVio{
public class BossEnemyAI : MonoBehaviour {

	private Animator anim;
	/// <summary>
	/// Private; set to 0.5 at Start and again whenever the boss is beyond MaxDist.
	/// </summary>
	float MoveSpeed;
	public float MaxDist;
	GameObject playerTrans;
	public float MinDist;
	GameObject Enemy;
	public BoxCollider chest;
	public BoxCollider legs;
	public SphereCollider head;



	 
	void Start () {
		MoveSpeed = 0.5f;
		anim = GetComponent<Animator>();
		// Looked up once and used every frame, so a Player-tagged object must exist at spawn.
		playerTrans = GameObject.FindGameObjectWithTag("Player");
		Enemy=GameObject.Find("EnemySpawner");

	}

		void Update () {
				if (Vector3.Distance (transform.position, playerTrans.transform.position) >= MinDist && !TransBGStatus.IsBackGroundFalse) {

						transform.position += transform.forward * MoveSpeed * Time.deltaTime;

						// Walking flags are set first each frame, then the distance check below
						// overrides them.
						anim.SetBool ("IsIdle", false);
						anim.SetBool ("IsWalking", true);
						anim.SetBool ("IsAttacking", false);

						if (Vector3.Distance (transform.position, playerTrans.transform.position) <= MaxDist && !TransBGStatus.IsBackGroundFalse) {
								MoveSpeed = 0;
								anim.SetBool ("IsIdle", false);

								anim.SetBool ("IsWalking", false);

								anim.SetBool ("IsAttacking", true);

						} else {
								MoveSpeed = 0.5f;
								anim.SetBool ("IsIdle", false);

								anim.SetBool ("IsWalking", true);


								// && binds before ||, so IsDead alone stops movement, while IsHit
								// stops it only while the halt flag is clear.
								if (anim.GetBool ("IsDead") || anim.GetBool ("IsHit") && !TransBGStatus.IsBackGroundFalse) {

										MoveSpeed = 0;
								}

						}
				} else {
						anim.SetBool ("IsIdle", true);

						anim.SetBool ("IsWalking", false);

						anim.SetBool ("IsAttacking", false);

						anim.SetBool ("IsHit", false);


				}
			if (gameObject.transform.position.x < 7f) {
				chest.enabled = true;
				legs.enabled = true;
				head.enabled = true;


			} else {
				chest.enabled = false;
				legs.enabled = false;
				head.enabled = false;
			}
				}
		void OnCollisionEnter(Collision coll)
		{
			// Touching another EnemyBoss zeroes the speed, but the next Update beyond MaxDist
			// resets it to 0.5.
			if(coll.gameObject.CompareTag("EnemyBoss"))
			{

				MoveSpeed = 0f;

				anim.SetBool ("IsWalking", false);

			}
		}
	
}
}
