/*
 * Scrolls the sprite's material texture horizontally at speed units per second, and stops while
 * TransBGStatus.IsBackGroundFalse is set.
 */
using UnityEngine;

namespace SydeVio{
public class BGScroll : MonoBehaviour {

	public float speed;

	void Update ()
	{

        
        if (!TransBGStatus.IsBackGroundFalse)
        {
            // The offset comes from Time.time, not from a running total, so after a halt the
            // texture jumps to where it would have been.
            Vector2 offset = new Vector2(Time.time * speed, 0);
            GetComponent<SpriteRenderer>().material.mainTextureOffset = offset;
        }

		
	}
}
}
