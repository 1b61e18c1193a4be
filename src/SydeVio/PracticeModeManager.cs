/*
 * Start resets static Count to 3, sets countBool and forces Globals.currentLevel to 41. Update
 * shows Count on the "NumArrows" label and keeps walking while unpaused, but goes idle when
 * paused.
 */
using UnityEngine;

namespace SydeVio
{
public class PracticeModeManager : MonoBehaviour {
	
	
	public static int 			Count;
	public static bool			countBool;
	private Animator anim;
	
	
	// Use this for initialization
	void Start () {
		Count 	 = 3;
		countBool= true;
		Globals.currentLevel = 41;
		anim = GetComponent<Animator> ();
		
	}
	
	// Update is called once per frame
	void Update () {
		
		if (TransBGStatus.IsBackGroundFalse == true) {
			anim.SetBool ("IsIdle" , true);
		anim.SetBool ("IsWalking" , false);
			} else {
			GameObject.Find("NumArrows").GetComponent<UILabel>().text = "x "+Count.ToString();
			
			anim.SetBool ("IsIdle" , false);
			anim.SetBool("IsWalking", true);
			}
	}


}
}
