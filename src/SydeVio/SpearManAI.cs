/*
 * Drives a spear-throwing enemy. Start picks MaxDist, the stopping distance, from the level, wave
 * and spawn height. Update walks the enemy forward until it is within MaxDist of the Player-tagged
 * object and then holds the attack animation; while TransBGStatus.IsBackGroundFalse is true the
 * enemy idles instead. GrenadeInstantiator launches a projectile only while the static thrown flag
 * says no "Spear"-tagged object exists, and the hit colliders are active only left of x = 7.
 */
using UnityEngine;

namespace SydeVio
{
    public class SpearManAI : MonoBehaviour {
        private Animator anim;
        private Rigidbody rigid;
        private GameObject playerTrans;
        public Rigidbody grenadPrefab;
        public Transform grenadeSpawner;
        /// <summary>
        /// Static, so every spearman shares it. Update sets it each frame from whether any
        /// "Spear"-tagged object exists.
        /// </summary>
        public static bool thrown = false;
        private float throwingUpwardForce;
        private float throwingForwardForce;
        public float MoveSpeed;
        public float MinDist;
        public float MaxDist = 10;
        private GameObject Spear;
        public BoxCollider chest;
        public BoxCollider legs;
        public SphereCollider head;
       
    
        
        // Use this for initialization
        void Start()
        {
            MoveSpeed = 1f;
            anim = GetComponent<Animator>();
            rigid = GetComponent<Rigidbody>();
            playerTrans = GameObject.FindGameObjectWithTag("Player");
            
            // This applies to level 0 only. A y in [0, 1) gets a random 9 to 11, a y of 1 or more
            // uses EndLessRandomMovingSpawn.frontUpper, and a negative y keeps the default of 10.
            if (this.transform.position.y >= 0 && this.transform.position.y < 1 && Globals.currentLevel == 0)
            {
                MaxDist = UnityEngine.Random.Range(9f, 11f);
            }
            else if (this.transform.position.y >= 1 && Globals.currentLevel == 0)
            {
                MaxDist = EndLessRandomMovingSpawn.frontUpper;
            }
            // Each check below names different levels, so at most one of them applies. The height
            // tests limit each one to some enemies; for example, in level 25 wave 2 only enemies
            // above y = -1 stop at 6.
            if ((Globals.currentLevel == 7)||(Globals.currentLevel==6))
            {
                if (Globals.WaveNum == 1)
                {
                    if (this.gameObject.transform.position.y > 0)
                    {
                        MaxDist = 12;
                    }

                }
            }
            if (Globals.currentLevel == 12)
            {
                MaxDist = 4;
            }
            if ((Globals.currentLevel == 13)&&(Globals.WaveNum==0))
            {
                if (this.gameObject.transform.position.y > 0)
                {
                    MaxDist = 5;
                }
            }
            if (Globals.currentLevel == 14)
            {
                MaxDist = 8;
            }
            if ((Globals.currentLevel == 24) && (Globals.WaveNum == 2))
            {
                if (this.gameObject.transform.position.y > 0)
                {
                    MaxDist = 10;
                }
            }
            if ((Globals.currentLevel == 25) && (Globals.WaveNum == 2))
            {
                if (this.gameObject.transform.position.y > -1)
                {
                    MaxDist = 6;
                }
            }


        }

        // Update is called once per frame
        void Update()
        {
            if ((Vector3.Distance(transform.position, playerTrans.transform.position) >= MinDist) && (TransBGStatus.IsBackGroundFalse == false))
            {
                // This step uses last frame's speed, so the frame in which MaxDist is reached
                // still moves. The 0 set below takes effect on the next frame.
                transform.position += transform.forward * MoveSpeed * Time.deltaTime;
                if (MoveSpeed != 0)
                {
                    anim.SetBool("IsIdle", false);
                    anim.SetBool("IsWalking", true);
                    anim.SetBool("IsAttacking", false);
                }
                else
                {
                    anim.SetBool("IsIdle", false);
                    anim.SetBool("IsWalking", false);
                    anim.SetBool("IsAttacking", true);
                }

                // Distance is measured again after the step. With MaxDist 10, an enemy now 9.8
                // away stops and attacks, while one 10.3 away walks on at speed 1.
                if ((Vector3.Distance(transform.position, playerTrans.transform.position) <= MaxDist) && (TransBGStatus.IsBackGroundFalse == false))
                {
                    MoveSpeed = 0f;
                    anim.SetBool("IsIdle", false);
                    anim.SetBool("IsWalking", false);
                    anim.SetBool("IsAttacking", true);
                }
                else
                {
                    MoveSpeed = 1f;
                    anim.SetBool("IsIdle", false);
                    anim.SetBool("IsWalking", true);
                    anim.SetBool("IsAttacking", false);
                    // A dead or hit enemy keeps the walking flags but moves no further.
                    if (anim.GetBool("IsDead") || (anim.GetBool("IsHit") && (TransBGStatus.IsBackGroundFalse == false)))
                    {
                        MoveSpeed = 0f;
                    }

                }
            }
            else if (TransBGStatus.IsBackGroundFalse == true)
            {
                anim.SetBool("IsIdle", true);
                anim.SetBool("IsWalking", false);
                anim.SetBool("IsAttacking", false);
                anim.SetBool("IsHit", false);
            }
            
                // Runs even while the board is up. While any Spear exists, this overrides the
                // flags above with idle, so the thrower waits until its projectile is gone.
                if (GameObject.FindGameObjectWithTag("Spear") == null)
            {
                thrown = true;
            }
            else
            {
                anim.SetBool("IsIdle", true);
                anim.SetBool("IsAttacking", false);
                thrown = false;
            }
            
            


            // An enemy at x = 9 has no active hit colliders until its x drops below 7.
            if (this.gameObject.transform.position.x < 7)
            {
                chest.enabled = true;
                legs.enabled = true;
                head.enabled = true;
            }
            else
            {
                chest.enabled = false;
                legs.enabled = false;
                head.enabled = false;
            }

        }
        /// <summary>
        /// Does nothing while a Spear exists or the board is up. Otherwise it picks a speed and
        /// spawns a grenadPrefab clone at grenadeSpawner.
        /// </summary>
        public void GrenadeInstantiator()
        {
            if ((thrown == true)&&(TransBGStatus.IsBackGroundFalse==false))
            {
                // Later checks overwrite earlier ones. At y = 0 both height tests match and the
                // second one wins, and a MaxDist of 8 or more replaces the range; for example, y =
                // -0.5 with MaxDist 10 ends with a random 14 to 18.
                if (this.transform.position.y <= 0)
                {
                    throwingForwardForce = UnityEngine.Random.Range(14.5f, 17f);
                }
                if (this.transform.position.y >= 0)
                {
                    throwingForwardForce = UnityEngine.Random.Range(10f, 13f);
                }
                if ((this.transform.position.y <= 0) && (MaxDist >= 8f))
                {
                    throwingForwardForce = UnityEngine.Random.Range(14f, 18f);
                }
                if ((this.transform.position.y >= 0) && (MaxDist >= 8f))
                {
                    throwingForwardForce = UnityEngine.Random.Range(13f, 17f);
                }
                Rigidbody clone = Instantiate(grenadPrefab, grenadeSpawner.position, Quaternion.Euler(-50f, 270f, 0f));
                clone.velocity = throwingForwardForce * grenadeSpawner.forward;
                // This replaces the velocity set on the line above, so the clone moves along the
                // spawner's up axis at throwingForwardForce.
                clone.velocity = throwingForwardForce * grenadeSpawner.up;
                anim.SetBool("IsIdle", false);
                anim.SetBool("IsAttacking", true);
            }
        }
        
        /// <summary>
        /// Looks up "FakeSpear" by name on each call; VisibleSpear below undoes this.
        /// </summary>
        public void InvisibleSpear()
        {
            GameObject.Find("FakeSpear").GetComponent<MeshRenderer>().enabled = false;
        }
        public void VisibleSpear()
        {
            GameObject.Find("FakeSpear").GetComponent<MeshRenderer>().enabled = true;
        }

        /// <summary>
        /// Contact with another SpearMan-tagged object stops this one in the attack pose and
        /// freezes its rigidbody on all axes.
        /// </summary>
        void OnCollisionEnter(Collision coll)
        {
            if (coll.gameObject.CompareTag("SpearMan"))
            {
                MoveSpeed = 0f;
                anim.SetBool("IsIdle", false);
                anim.SetBool("IsWalking", false);
                anim.SetBool("IsAttacking", true);
                rigid.constraints = RigidbodyConstraints.FreezeAll;
            }
        }
    }
}
