/*
 * Drives an enemy bomber that walks toward the Player-tagged object along its own forward axis and
 * stops within MaxDist to play its attack animation. Start sets MaxDist by level, wave and spawn
 * height. Update sets movement and animator flags, allows a throw only while no Bomb-tagged object
 * exists, and toggles the hit colliders by x position. The public GrenadeInstantiator spawns a
 * grenade only when the latest Update set thrown.
 */
using UnityEngine;

namespace SydeVio{
public class BomberAI : MonoBehaviour {

		private Animator anim;
		Rigidbody rigid;
		public float MaxDist=10f;
		public Rigidbody grenadPrefab;
		public Transform grenadeSpawner;
		/// <summary>
		/// True when the latest Update found no Bomb-tagged object, which limits throws to one live
		/// Bomb at a time.
		/// </summary>
		bool thrown ;
	public static int bombInstances;
	float throwingUpwardForce;
	/// <summary>
	/// Launch speed, picked at each throw from height and MaxDist.
	/// </summary>
	float throwingForwardForce;
	public float MoveSpeed;
	/// <summary>
	/// Defaults to 5, so the bomber idles when closer than 5 units.
	/// </summary>
	public float MinDist=5f;
	GameObject playerTrans;
	public BoxCollider chest;
	public BoxCollider legs;
	public SphereCollider head;

	void Start () {
		anim = GetComponent<Animator>();
		rigid=GetComponent<Rigidbody> ();
		// Looked up once and used every frame, so a Player-tagged object must exist when the
		// bomber spawns.
		playerTrans = GameObject.FindGameObjectWithTag("Player");



		// Level 0: ground spawns stop at a random distance from 9 to 11, and higher ones use
		// EndLessRandomMovingSpawn.frontUpper.
		if (transform.position.y >= 0f) {
			if (transform.position.y < 1f && Globals.currentLevel == 0) {
				MaxDist = Random.Range (9f, 11f);
			}
		}
		if (transform.position.y >= 1f && Globals.currentLevel == 0) {
			MaxDist = EndLessRandomMovingSpawn.frontUpper;
		}

		// Level 7 wave 0: spawns above y = -1 stop at 6.
		if (Globals.currentLevel == 7 && Globals.WaveNum == 0) {
			if (gameObject.transform.position.y > -1f) {
				MaxDist = 6f;
			}
		}
		if (Globals.currentLevel == 11 && Globals.WaveNum == 0) {
			MaxDist = 10f;
		}
		// Each later matching rule overrides the earlier ones, and none change MinDist; for
		// example, level 18 gives MaxDist 6.
		if (Globals.currentLevel == 12) {
			MaxDist = 10f;
		}
		if (Globals.currentLevel == 13 && Globals.WaveNum == 0) {
			MaxDist = 8f;
		}
		if (Globals.currentLevel == 14 && Globals.WaveNum == 1) {
			MaxDist = 10f;
		}
		if (Globals.currentLevel == 15) {
			MaxDist = 10f;
		}
		if (Globals.currentLevel == 16 && Globals.WaveNum == 1) {
			MaxDist = 10f;
		}
		if (Globals.currentLevel == 18) {
			MaxDist = 6f;
		}
		if (Globals.currentLevel == 19 && Globals.WaveNum == 1) {
			MaxDist = 10f;
		}
		if (Globals.currentLevel == 21 && Globals.WaveNum == 0) {
			MaxDist = 10f;
		}
		if (Globals.currentLevel == 22 && Globals.WaveNum == 2) {
			MaxDist = 10f;
		}
		if (Globals.currentLevel == 23 ) {
			if (Globals.WaveNum  == 1||Globals.WaveNum  == 2) {
				MaxDist = 10f;
			}
		}
		// Precedence groups this as (level 24 and wave 1) or any wave of level 25.
		if (Globals.currentLevel == 24 && Globals.WaveNum == 1 || Globals.currentLevel == 25) {
			MaxDist = 10f;
		}


	}

		void Update () {

		if (Vector3.Distance (transform.position, playerTrans.transform.position) >= MinDist && !TransBGStatus.IsBackGroundFalse) {
				
				// Moves the transform directly, so rigidbody constraints do not stop this motion.
				transform.position += transform.forward * MoveSpeed * Time.deltaTime;


				if (MoveSpeed != 0) {

					anim.SetBool ("IsIdle", false);

					anim.SetBool ("IsWalking", true);

					anim.SetBool ("IsAttacking", false);

				} else {
					anim.SetBool ("IsIdle", false);

					anim.SetBool ("IsWalking", false);

					anim.SetBool ("IsAttacking", true);
				}

				// Within MaxDist it stops and attacks; beyond it, MoveSpeed is forced to 1.
				if (Vector3.Distance (transform.position, playerTrans.transform.position) <= MaxDist && !TransBGStatus.IsBackGroundFalse) {
					
					MoveSpeed = 0;
					anim.SetBool ("IsIdle", false);

					anim.SetBool ("IsWalking", false);

					anim.SetBool ("IsAttacking", true);
				} else {
					MoveSpeed = 1;
					anim.SetBool ("IsIdle", false);
					anim.SetBool ("IsWalking", true);

					anim.SetBool ("IsAttacking", false);


					// && binds before ||, so IsDead alone stops movement, while IsHit stops it
					// only while the halt flag is clear.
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

		// The scene is searched every frame. Because this runs after the movement block, any
		// existing Bomb blocks the next throw and switches the pose to idle.
		if (GameObject.FindGameObjectWithTag ("Bomb") == null) {
			thrown = true;
		} else {
			anim.SetBool ("IsIdle", true);

			anim.SetBool ("IsAttacking", false);

			thrown = false;
		}
		// Hit colliders are active only when the bomber's x is below 7.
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
		public void GrenadeInstantiator()
		{
		// Throws only if no Bomb existed at the last Update and the halt flag is clear.
		if (thrown&& !TransBGStatus.IsBackGroundFalse) {
			// Speed ranges: at y <= -1 it is 5 to 25; above that it is 5 to 10, or 10 to 14 when
			// MaxDist is at least 9. At exactly y = -1 the later test wins; for example, y = 0
			// with MaxDist 10 gives 10 to 14.
			if (transform.position.y <= -1f) {
				throwingForwardForce = Random.Range (5f,25f);
			}
			if (transform.position.y >= -1f) {
				throwingForwardForce = Random.Range (5f,10f);
			}
			if (transform.position.y >= -1f && MaxDist >= 9f) {
				throwingForwardForce = Random.Range (10f,14f);
			}
			Rigidbody intantiatedGrenade;
				// Spawned at grenadeSpawner with a fixed rotation of (-50, 270, 0) degrees.
				intantiatedGrenade = Instantiate(grenadPrefab, grenadeSpawner.position, Quaternion.Euler (-50,270,0));


					intantiatedGrenade.velocity =throwingForwardForce* grenadeSpawner.forward;
					intantiatedGrenade.velocity = throwingForwardForce* grenadeSpawner.up;
				// Sets the attack pose for the throw; the next Update sets the flags again.
				anim.SetBool ("IsIdle", false);

				anim.SetBool ("IsAttacking", true);


		}
		}
		void OnCollisionEnter(Collision coll)
		{
			// Bumping another Bomber stops this one and freezes its physics, with no halt-flag
			// check. Update still moves the transform and sets MoveSpeed back to 1 once it is
			// beyond MaxDist.
			if(coll.gameObject.CompareTag("Bomber"))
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
