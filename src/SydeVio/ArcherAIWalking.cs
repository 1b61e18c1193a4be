/*
 * Drives an enemy archer that walks toward the Player-tagged object until it is within MaxDist,
 * then stops and plays its attack animation. Start picks MaxDist, and sometimes MinDist, from the
 * current level, wave and spawn height. Update moves the archer and sets the IsIdle, IsWalking and
 * IsAttacking animator flags. All movement halts while TransBGStatus.IsBackGroundFalse is set, and
 * the hit colliders are active only when the archer's x is below 7.
 */
using UnityEngine;

namespace SydeVio{
public class ArcherAIWalking : MonoBehaviour {

	private Animator anim;
	Rigidbody rigid;
	/// <summary>
	/// Distance from the player at which the archer stops to attack; defaults to 10 and is
	/// overridden per level in Start.
	/// </summary>
	public float MaxDist=10f;
	public float MoveSpeed;
	/// <summary>
	/// When closer to the player than this, the archer idles instead of walking or attacking.
	/// </summary>
	public float MinDist;
	GameObject playerTrans;
	/// <summary>
	/// Hit colliders that Update switches on or off by the archer's x position.
	/// </summary>
	public BoxCollider chest;
	public BoxCollider legs;
	public SphereCollider head;


	void Start () {
		anim = GetComponent<Animator>();
		rigid=GetComponent<Rigidbody> ();
		// Looked up once; Update uses it every frame, so a Player-tagged object must exist when
		// the archer spawns.
		playerTrans = GameObject.FindGameObjectWithTag("Player");

		// Level 0: ground spawns (y from 0 up to 1) stop at a random distance from 9 to 11, and
		// higher spawns use the shared EndLessRandomMovingSpawn.frontUpper.
		if (transform.position.y >= 0f) {
			if (transform.position.y < 1f && Globals.currentLevel == 0) {
				MaxDist = Random.Range (9f, 11f);
			}
		}
		if (transform.position.y >= 1f && Globals.currentLevel == 0) {
			MaxDist = EndLessRandomMovingSpawn.frontUpper;
		}
		// Later rules override earlier ones, so the last matching level and wave decides; for
		// example, level 21 wave 0 ends with MaxDist 10.
		if (Globals.currentLevel == 4) {
			MaxDist = 10f;
		}
		if (Globals.currentLevel == 5 || Globals.currentLevel == 6 || Globals.currentLevel == 7 && Globals.currentLevel == 0) {
				if (gameObject.transform.position.y > 0f) {
					MaxDist = 11f;
				}
			}
			if (Globals.currentLevel == 7 && Globals.WaveNum == 1) {
				MaxDist = 7f;
			}
			if (Globals.currentLevel == 8 || Globals.currentLevel == 9 || Globals.currentLevel == 10) {
				if (Globals.WaveNum == 0) {
					if (gameObject.transform.position.y > 0f) {
						MaxDist = 14f;
					}
				}
			}
			if (Globals.currentLevel == 14 && Globals.WaveNum == 1) {
				MaxDist = 5f;
			}
			if (Globals.currentLevel == 19 && Globals.WaveNum == 1) {
				// MinDist 0 makes Update's distance test always pass, so the archer never drops to
				// idle for being close.
				MinDist = 0f;
				MaxDist = 7f;
			}
			if (Globals.currentLevel == 20 && Globals.WaveNum == 1) {
				MinDist = 0f;
				MaxDist = 8f;
			}
			if (Globals.currentLevel == 21 && Globals.WaveNum == 0) {
				MaxDist = 10f;
			}
			// && binds tighter than ||, so this matches level 24 wave 2, or level 23 waves 1 and
			// 2.
			if (Globals.currentLevel == 24 && Globals.WaveNum == 2 || Globals.currentLevel == 23 && (Globals.WaveNum == 1 || Globals.WaveNum == 2)) {
				MaxDist = 8f;
			}
		}


		void Update () {

			if (Vector3.Distance (transform.position, playerTrans.transform.position) >= MinDist && !TransBGStatus.IsBackGroundFalse) {

				// Moves along its own forward axis, not toward the player, so the spawn
				// orientation sets the direction of approach.
				transform.position += transform.forward * MoveSpeed * Time.deltaTime;

				// These flags reflect the speed left from the last frame; the distance check below
				// sets them again, and its result wins in the same frame.
				if (MoveSpeed != 0) {

					anim.SetBool ("IsIdle", false);
					anim.SetBool ("IsWalking", true);
					anim.SetBool ("IsAttacking", false);

				} else if (MoveSpeed == 0f && !TransBGStatus.IsBackGroundFalse) {

					anim.SetBool ("IsIdle", false);
					anim.SetBool ("IsWalking", false);
					anim.SetBool ("IsAttacking", true);

				}

				// Within MaxDist it stops and attacks; once farther again, MoveSpeed becomes 1,
				// replacing any inspector value.
				if (Vector3.Distance (transform.position, playerTrans.transform.position) <= MaxDist && !TransBGStatus.IsBackGroundFalse) {
					MoveSpeed = 0;
					anim.SetBool ("IsIdle", false);

					anim.SetBool ("IsWalking", false);

					anim.SetBool ("IsAttacking", true);

				} else {
					MoveSpeed = 1;
					anim.SetBool ("IsWalking", true);

					anim.SetBool ("IsIdle", false);

					anim.SetBool ("IsAttacking", false);


					// && binds before ||, so IsDead alone stops movement from the next frame,
					// while IsHit stops it only while the halt flag is clear.
					if (anim.GetBool ("IsDead") || anim.GetBool ("IsHit") && !TransBGStatus.IsBackGroundFalse) {

						MoveSpeed = 0;
					}

				}
			} else {
				// Too close, or halted: idle, and clear IsHit.
				anim.SetBool ("IsIdle", true);

				anim.SetBool ("IsWalking", false);

				anim.SetBool ("IsAttacking", false);

				anim.SetBool ("IsHit", false);


			}
			if(TransBGStatus.IsBackGroundFalse)
			{
				anim.SetBool ("IsIdle", true);

				anim.SetBool ("IsAttacking", false);
			}
			// Arrows can register on these colliders only once the archer is left of x = 7.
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
			// FreezeAll stops physics from moving the rigidbody, but Update still moves the
			// transform directly and sets MoveSpeed back to 1 if the player is beyond MaxDist.
			if(coll.gameObject.CompareTag("AIArcher") && !TransBGStatus.IsBackGroundFalse)
			{
				MoveSpeed = 0f;
				anim.SetBool ("IsIdle", false);

				anim.SetBool ("IsWalking", false);

				anim.SetBool ("IsAttacking", true);

				rigid.constraints=RigidbodyConstraints.FreezeAll;
			}
		}

	}
}
