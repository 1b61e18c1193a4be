/*
 * Rocks this object a quarter turn about x and back forever, because iTween's RotateBy counts in
 * full revolutions; it starts after 0.4 seconds.
 */
using UnityEngine;

public class RotateSample : MonoBehaviour {

    void Start () {
        //first wiggle back forth
        iTween.RotateBy(gameObject, iTween.Hash("x", .25, "easeType", "easeInOutBack", "loopType", "pingPong", "delay", .4)); 
        
    }
}
