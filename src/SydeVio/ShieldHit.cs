/*
 * Counts arrow hits on a shield and, after two hits, re-enables the two colliders in Coll and
 * deactivates the shield.
 */
using UnityEngine;

namespace SydeVio
{
    public class ShieldHit : MonoBehaviour 
    {
        int HitNum = 0;
        public BoxCollider[] Coll;

        void Update()
        {
            // This is checked every frame rather than at impact, and Coll must hold at least two
            // entries.
            if(HitNum >= 2)
            {
                Coll[0].enabled = true;
                Coll[1].enabled = true;
                gameObject.SetActive(false);
            }
        }

        void OnCollisionEnter(Collision coll)
        {
            if(coll.gameObject.CompareTag("Arrow"))
            {
                HitNum = HitNum +1;
                coll.transform.parent = gameObject.transform;
                Destroy(coll.gameObject);
            }
        }
    }
}
