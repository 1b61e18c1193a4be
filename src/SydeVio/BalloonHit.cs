/*
 * Runs a balloon's tween motion while TransBGStatus.IsBackGroundFalse is clear and stops it while
 * the flag is set. On an arrow hit it adds to PracticeModeManager.Count, parents the arrow to the
 * balloon, and destroys the balloon half a second later. Balloons that reach x = -10 are also
 * destroyed.
 */
using UnityEngine;

namespace SydeVio{
public class BalloonHit : MonoBehaviour
{

    void Update()
    {
            if (!TransBGStatus.IsBackGroundFalse)
            {
                gameObject.GetComponent<TweenPosition>().enabled = true;
                gameObject.GetComponent<TweenRotation>().enabled = true;
            }
            else
            {
                gameObject.GetComponent<TweenPosition>().enabled = false;
                gameObject.GetComponent<TweenRotation>().enabled = false;
            }
            // Removal is delayed by half a second, so the balloon keeps updating until then.
            if (gameObject.transform.position.x <= -10f)
            {
                Destroy(gameObject, 0.5f);
            }
        }
		void  OnCollisionEnter ( Collision Coll  )
		{
			if(Coll.gameObject.CompareTag("Arrow"))
			{

            PracticeModeManager.Count++;

			// The arrow becomes a child, so it is destroyed with the balloon.
			gameObject.GetComponent<TweenPosition> ().enabled=false;
			gameObject.GetComponent<TweenRotation> ().enabled=false;
			Coll.transform.parent = gameObject.transform;
			Destroy(gameObject,.5f);

			}


		}

}
}
