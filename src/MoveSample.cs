/*
 * Slides this object two units along x and back forever with iTween's ping-pong loop, starting
 * after a 0.1 second delay.
 */
using UnityEngine;

public class MoveSample : MonoBehaviour {

    private void Start () {
        iTween.MoveBy(gameObject,iTween.Hash("x",2,"easeType", "easeInOutExpo", "loopType", "pingPong", "delay",.1)); 
    }
}
