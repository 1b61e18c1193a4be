/*
 * Enables the TweenPosition only while unpaused, and an endless coroutine moves the object to a
 * random x from 15 to 25 with a 25 to 50 second tween whenever it sits at x = -16.
 */
using UnityEngine;
using System.Collections;

namespace SydeVio
{
public class PMTweenStatus : MonoBehaviour {
	
	float posX;
	float tweenDura;

	// Use this for initialization
	void Start () {
		StartCoroutine("TweenTimer");
		
	}
	
	// Update is called once per frame
	void Update () {


		if (TransBGStatus.IsBackGroundFalse == false) {
			
			gameObject.transform.GetComponent<TweenPosition> ().enabled = true;
			
		} else {
			
			gameObject.transform.GetComponent<TweenPosition> ().enabled = false;
			
		}
	}
	
	IEnumerator TweenTimer(){
		

		while(true){
			
			yield return new WaitForSeconds(0);
			posX = Random.Range(15f, 25f);
			tweenDura = Random.Range(25f, 50f);
			yield return new WaitForSeconds(0);
			
			
			// Exact float comparison: only a position of exactly -16 triggers the restart.
			if(gameObject.transform.position.x == -16){
				gameObject.transform.position = new Vector3(posX,transform.position.y,transform.position.z);
				gameObject.transform.GetComponent<TweenPosition>().from = gameObject.transform.position;
				gameObject.transform.GetComponent<TweenPosition>().enabled = true;
				gameObject.transform.GetComponent<TweenPosition>().duration = tweenDura;
				gameObject.transform.GetComponent<TweenPosition>().style = UITweener.Style.Loop;
			}
			
			yield return new WaitForSeconds(2);
			// Loop style lasts only these two seconds; afterwards the tween plays once and stops
			// at its end.
			gameObject.transform.GetComponent<TweenPosition>().style = UITweener.Style.Once;
		}
	}
}
}
