/*
 * Drives a sword enemy toward the Player-tagged object. It walks while farther than MinDist and
 * stops in the attack animation once within MaxDist. It idles whenever the TransBGStatus board is
 * up or it is closer than MinDist. Its hit colliders are enabled only left of x = 7.
 */
using UnityEngine;

namespace SydeVio
{
    public class SwoardManAI : MonoBehaviour {
        private Animator anim;
        private GameObject playerTrans;
        public float MoveSpeed;
        public float MinDist = 5;
        public float MaxDist = 10;
        public BoxCollider chest;
        public BoxCollider legs;
        public SphereCollider head;
        // Use this for initialization
        void Start()
        {
            anim = GetComponent<Animator>();
            playerTrans = GameObject.FindGameObjectWithTag("Player");
        }

        // Update is called once per frame
        void Update()
        {
            if ((Vector3.Distance(transform.position, playerTrans.transform.position) >= MinDist)&&(TransBGStatus.IsBackGroundFalse==false))
            {
                // Moves with the speed left from the previous frame, so the first frame uses the
                // Inspector value of MoveSpeed.
                transform.position += transform.forward * MoveSpeed * Time.deltaTime;
                
                anim.SetBool("IsIdle", false);
                anim.SetBool("IsWalking", true);
                anim.SetBool("IsAttacking", false);
                if ((Vector3.Distance(transform.position, playerTrans.transform.position) <= MaxDist)&&(TransBGStatus.IsBackGroundFalse==false))
                {
                    MoveSpeed = 0f;
                    anim.SetBool("IsIdle", false);
                    anim.SetBool("IsWalking", false);
                    anim.SetBool("IsAttacking", true);
                }
                else
                {
                    // Beyond MaxDist the walking speed is set to 1.5, or to 0 while IsDead or
                    // IsHit is set.
                    MoveSpeed = 1.5f;
                    anim.SetBool("IsIdle", false);
                    anim.SetBool("IsWalking", true);
                    if (anim.GetBool("IsDead") || (anim.GetBool("IsHit") && (TransBGStatus.IsBackGroundFalse == false)))
                    {
                        MoveSpeed = 0f;
                    }
                    
                }

            }
            else
            {
                // Reached both when the board is up and when the enemy is closer than MinDist
                // (default 5), and in both cases the enemy idles and IsHit is cleared.
                anim.SetBool("IsIdle", true);
                anim.SetBool("IsWalking", false);
                anim.SetBool("IsAttacking", false);
                anim.SetBool("IsHit", false);
            }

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
        /// Bumping another SwordMan-tagged object zeroes the speed. The next Update still moves 0
        /// that frame, but sets the speed back to 1.5 if the enemy is beyond MaxDist.
        /// </summary>
        void OnCollisionEnter(Collision coll)
        {
            if (coll.gameObject.CompareTag("SwordMan"))
            {
                MoveSpeed = 0f;
                anim.SetBool("IsWalking", false);
            }
        }
    }
}
