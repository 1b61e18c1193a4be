using UnityEngine;

namespace SydeVio
{
	public class BullsEyeLife : MonoBehaviour {

		public int hitNum;
		
		// Update is called once per frame
		void Update () 
		{
			// Three hits remove this target after half a second; the check reruns each frame until
			// then.
			if(hitNum>=3)
			{

				Destroy(gameObject, 0.5f);

			}
			// Once all three named bullseyes are gone the tower object is removed too.
			if (GameObject.Find ("BullsEyeA") == null && GameObject.Find ("BullsEyeB") == null && GameObject.Find ("BullsEyeC") == null)
			{
				Destroy(GameObject.Find ("tower4"));
			}
		}
		
		void OnCollisionEnter (Collision coll) 
		{
			if (coll.gameObject.CompareTag ("Arrow"))
			{
				// Arrows stick in the target by becoming its children, and each one counts a hit.
				coll.transform.parent = gameObject.transform;
				hitNum++;
			}
		}
	}
}
