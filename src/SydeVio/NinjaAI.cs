/*
 * Moves an enemy forward along its own facing until it is within MaxDist of the "Player"-tagged
 * object, then stops it and sets the animator to attacking. StarInstantiator spawns star
 * projectiles whose speed depends on the enemy's quadrant. Start sets the distance band from spawn
 * height, Globals.currentLevel and WaveNum. The static pause flag TransBGStatus.IsBackGroundFalse
 * freezes the enemy into idle. The static thrown is shared by every instance and gates throwing.
 */
using UnityEngine;

namespace SydeVio
{
public class NinjaAI : MonoBehaviour {

	private Animator anim;

	private GameObject playerTrans; 
	public Rigidbody ninjaStar;
	public Transform starSpawner;

	public static bool thrown;
	private float throwingUpwardForce; 
	private float throwingForwardForce;

	public	float	MoveSpeed;
	public	float	MinDist;
	public	float	MaxDist = 10;

	public BoxCollider chest;
	public BoxCollider legs;
	public SphereCollider head;

	GameObject Spear;

	// Use this for initialization
	void Start () {
		anim = GetComponent <Animator>();
		playerTrans = GameObject.FindGameObjectWithTag("Player");

		if (transform.position.y >= 0 && transform.position.y < 1 && Globals.currentLevel == 0) {
		// The int cast drops the fraction, so MaxDist becomes 6 or 7 (8 only if the range returns
		// its upper bound exactly).
		MaxDist = (int) Random.Range (6f, 8f);
		} else if (transform.position.y >= 1 && Globals.currentLevel == 0) {
			MaxDist =EndLessRandomMovingSpawn.frontUpper;
			print ("enter");
		}
		// These level and wave overrides run after the spawn-height choice, so they replace it.
		if (Globals.currentLevel == 20 && Globals.WaveNum == 1) {
			MaxDist = 10;
			MinDist = 8;
		}
		if (Globals.currentLevel == 24 && Globals.WaveNum == 2) {
			MinDist = 8;
			MaxDist = 10;
		}
		if (Globals.currentLevel == 25 && Globals.WaveNum == 1) {
			MinDist = 4;
			MaxDist = 5;
		}
	}
	
	// Update is called once per frame
	void Update () {

		// Closer than MinDist this branch is skipped, and the enemy keeps whatever speed and
		// animation state it last had.
		if(Vector3.Distance(transform.position, playerTrans.transform.position) >= MinDist && TransBGStatus.IsBackGroundFalse == false){

		transform.position += transform.forward * MoveSpeed * Time.deltaTime;

		if (MoveSpeed != 0) {
			anim.SetBool("IsIdle", false);
			anim.SetBool("IsWalking", true);

			anim.SetBool ("IsAttacking" , false);
		}	else {
			anim.SetBool("IsIdle", false);
			anim.SetBool("IsWalking", false);

		}	

		// Inside MaxDist the enemy halts and attacks, outside it moves at speed 1, so after the
		// first pass the Inspector's MoveSpeed is replaced by 0 or 1.
		if (Vector3.Distance(transform.position, playerTrans.transform.position) <= MaxDist && TransBGStatus.IsBackGroundFalse == false){
		MoveSpeed = 0;
			anim.SetBool ("IsIdle" , false);
			anim.SetBool ("IsWalking" , false);
			anim.SetBool ("IsAttacking" , true);
			} else {
			MoveSpeed = 1f;
			anim.SetBool ("IsIdle" , false);
			anim.SetBool("IsWalking", true);
			anim.SetBool("IsAttacking", false);
				// && binds tighter than ||, so IsDead alone stops movement, while IsHit stops it
				// only when the game is not paused.
				if (anim.GetBool("IsDead") || anim.GetBool("IsHit") && TransBGStatus.IsBackGroundFalse == false) {
					MoveSpeed = 0;
				}
			}
		}	else if (TransBGStatus.IsBackGroundFalse == true){
			anim.SetBool("IsIdle", true);
			anim.SetBool("IsWalking", false);
			anim.SetBool ("IsAttacking" , false);
			anim.SetBool("IsHit", false);

		}

		// Scene-wide tag search each frame: thrown turns true when no star exists, and while one
		// does, this instance is forced idle, overriding the attack state set above.
		if (GameObject.FindGameObjectWithTag ("NinjaStar") == null) {
			thrown = true;
		} else {
			anim.SetBool("IsIdle", true);
			anim.SetBool ("IsAttacking" , false);
		}

		// Enable and Disable Specific Enemy Box Colliders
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

	public void StarInstantiator(){

		if (thrown == true && TransBGStatus.IsBackGroundFalse == false) {

			// Close, low, right - 5 to 9
			if (gameObject.transform.position.y < 0 && gameObject.transform.position.x < 0) {
				throwingForwardForce = Random.Range(5f, 9f);
			}
			// Close, high, left - 8 to 10
			if (gameObject.transform.position.y > 0 && gameObject.transform.position.x > 0) {
				throwingForwardForce = Random.Range(8f, 10f);
			}
			// Close, high, right - 5 to 9
			if (gameObject.transform.position.y > 0 && gameObject.transform.position.x < 0) {
				throwingForwardForce = Random.Range(5f, 9f);
			}
			// Close, low, left - 8 to 10
			if (gameObject.transform.position.y < 0 && gameObject.transform.position.x > 0) {
				throwingForwardForce = Random.Range(8f, 10f);
			} 
			
			anim.SetBool("IsIdle", false);
			anim.SetBool("IsAttacking", true);
			Rigidbody NinjaStarClone = Instantiate (ninjaStar, starSpawner.position, Quaternion.Euler (0, 90, 0));
			// Speed follows the spawner's forward axis, not the star's Euler(0, 90, 0) spawn
			// rotation.
			NinjaStarClone.velocity = throwingForwardForce * starSpawner.forward;
		}
	}

	void OnCollisionEnter (Collision coll)
	{
		if (coll.gameObject.CompareTag ("Ninja")) {
			MoveSpeed = 0;
			anim.SetBool("IsIdle", false);
			anim.SetBool("IsWalking", false);
			anim.SetBool ("IsAttacking" , true);
		}
	}



	}
}
