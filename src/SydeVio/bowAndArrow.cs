/*
 * Turns a horizontal mouse drag into a bow draw and an impulse shot. A press records the start x.
 * While the button is held, prepareArrow maps the leftward drag to a draw of 0 to 0.25 that slides
 * the arrow back and pulls the string's middle vertex. Release calls shootArrow, and CreatArrow
 * nocks the next arrow 0.5 s later. All input is ignored while TransBGStatus.IsBackGroundFalse is
 * true.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

namespace SydeVio
{


	/// <summary>
	/// Drives one bow: drag left to pull the string, release to fire, then a new arrow is nocked
	/// half a second later. Expects String to hold at least three points and the arrow prefab to
	/// carry ArrowRotate.
	/// </summary>
	public class bowAndArrow : MonoBehaviour {
		
		GameObject arrow;
		// public vars
		public GameObject bowString;
		public GameObject arrowPrefab;
		public GameObject gameManager;
		public GameObject risingText;
		public GameObject target;
 		public AudioClip stringPull;
		public AudioClip stringRelease;
		public AudioClip arrowSwoosh;
		private bool stringPullSoundPlayed = false;
		private bool stringReleaseSoundPlayed = false;
		private bool arrowSwooshSoundPlayed = false;
		public Vector3[] String;
		List<Vector3> bowStringPosition;
		private LineRenderer bowStringLinerenderer;
		private float arrowStartX;		
		/// <summary>
		/// Current draw. prepareArrow clamps it to 0..0.25 and shootArrow resets it to 0. A release
		/// fires only when it is above 0.
		/// </summary>
		public float length;
		public bool arrowShot; 
		public bool arrowPrepared;
		/// <summary>
		/// True from createArrow until shootArrow, so the string cannot be pulled between a shot
		/// and the next nock.
		/// </summary>
		private bool Pull = false ;
		private Vector3 stringPullout;
		private float mouseStartPosX;
		public float displacement;
		public GameObject PlayerHand;
		Vector3 CurrentPosition;
		Vector3 CurrentRotation;

		public int arrows;

		public int score;

		public float Force;

		
		void Start () {		
			createArrow(true);
			bowStringLinerenderer = bowString.AddComponent<LineRenderer>();
			bowStringLinerenderer.SetVertexCount(3);							
			bowStringLinerenderer.SetWidth(0.01f,0.01f);
			bowStringLinerenderer.useWorldSpace = false;		
			bowStringLinerenderer.material =Resources.Load("Material/String") as Material;
	
			
			bowStringPosition = new List<Vector3> ();				
			bowStringPosition.Add(String[0]);
			bowStringPosition.Add(String[1]);
			bowStringPosition.Add(String[2]);
	
			bowStringLinerenderer.SetPosition(0,bowStringPosition[0]);					
			bowStringLinerenderer.SetPosition(1, bowStringPosition[1]);
			bowStringLinerenderer.SetPosition(2, bowStringPosition[2]);

			arrowStartX = 0.2f;	

			CurrentPosition = PlayerHand.transform.position;
			CurrentRotation = PlayerHand.transform.eulerAngles;
				
		}
		
		
		void Update () {
			
			if(Input.GetMouseButtonDown(0) && TransBGStatus.IsBackGroundFalse == false){                       
				mouseStartPosX =  Input.mousePosition.x; 
			}
			 
			if(Input.GetMouseButton(0) && TransBGStatus.IsBackGroundFalse == false && Pull == true){ 
				// length still holds the previous frame's value here, so the sound and hand
				// parenting start one frame after the drag first exceeds zero.
				if (stringPullSoundPlayed == false && length > 0)
				{
					GetComponent<AudioSource>().PlayOneShot(stringPull);
					PlayerHand.transform.parent = arrow.transform;
					stringPullSoundPlayed = true;
				}

					
				prepareArrow();   				
			}
			if(Input.GetMouseButtonUp(0) && arrowPrepared == true && length > 0  && TransBGStatus.IsBackGroundFalse == false ){
				if (arrowSwooshSoundPlayed == false)
				{
					GetComponent<AudioSource>().PlayOneShot(arrowSwoosh);
					arrowSwooshSoundPlayed=true;
				}


				shootArrow();

				// The hand was parented to the shot arrow, so it is detached and put back to the
				// pose saved in Start.
				PlayerHand.transform.parent = null;
				PlayerHand.transform.position = CurrentPosition;
				PlayerHand.transform.eulerAngles = CurrentRotation;
				StartCoroutine("CreatArrow");
			}	
			
			drawBowString(); 
		}
		
		public void createArrow(bool hitTarget){
			
			// Levels 1 to 40 spend one arrow per nock, while levels 0 and 41 nock without limit.
			// Any other level, or an empty stock, creates nothing and leaves Pull false.
			if(arrows > 0 && Globals.currentLevel > 0  && Globals.currentLevel <41)
			{		
				Pull = true;
				stringPullSoundPlayed = false;
				stringReleaseSoundPlayed = false;
				arrowSwooshSoundPlayed = false;
				transform.localRotation = Quaternion.identity;
				arrow = Instantiate(arrowPrefab, Vector3.zero, Quaternion.identity);
				arrow.name = "arrow";
				arrow.transform.localScale = new Vector3 (1, 1, 1);
				// With no parent yet, localPosition is the world position. Setting parent keeps
				// it, so the arrow sits 0.3 to the right of target.
				arrow.transform.localPosition = target.transform.position + new Vector3(0.3f, 0, 0);	
				arrow.transform.localRotation = Quaternion.Euler(0, 90, 0);
				arrow.transform.parent = target.transform;
				arrow.GetComponent<ArrowRotate>().setBow(this.gameObject);
				arrowShot = false;
				arrows-- ;
			}
			else if (Globals.currentLevel == 0 || Globals.currentLevel == 41)
			{
				Pull = true;
				stringPullSoundPlayed = false;
				stringReleaseSoundPlayed = false;
				arrowSwooshSoundPlayed = false;
				transform.localRotation = Quaternion.identity;
				arrow = Instantiate(arrowPrefab, Vector3.zero, Quaternion.identity);
				arrow.name = "arrow";
				arrow.transform.localScale = new Vector3 (1, 1, 1);
				arrow.transform.localPosition = target.transform.position + new Vector3(0.3f, 0, 0);	
				arrow.transform.localRotation = Quaternion.Euler(0, 90, 0);
				arrow.transform.parent = target.transform;
				arrow.GetComponent<ArrowRotate>().setBow(this.gameObject);
				arrowShot = false;
			}
		}
		
		public void shootArrow(){ 

			// The Rigidbody check stops a repeated release from adding a second impulse to an
			// arrow already in flight.
			if(arrow.GetComponent<Rigidbody>() == null){
				arrowShot = true;			
				arrow.AddComponent<Rigidbody>();
				arrow.transform.parent = gameManager.transform;
				// The bow's pitch and yaw, with roll dropped, rotate (0,0,length) times Force. For
				// example, length 0.25 and Force 40 give an impulse of 10 along the bow's forward.
				arrow.GetComponent<Rigidbody>().AddForce(Quaternion.Euler(new Vector3(transform.rotation.eulerAngles.x, transform.rotation.eulerAngles.y, 0))*stringPullout*Force,ForceMode.Impulse);
			}
			
			length = 0;
			stringPullout = Vector3.zero;
			Pull = false;
			arrowPrepared = false;
		}
		
		
		public void prepareArrow(){
			
			// Dragging left gives a positive value. Start 500, current 400 and displacement 0.002
			// give 0.2, and a 200-pixel drag gives 0.4, clamped to 0.25.
			length = (-Input.mousePosition.x + mouseStartPosX)*displacement; 
			
			Vector3 scrPos = new Vector3(length, 0, 0);
			scrPos = Camera.main.ScreenToWorldPoint(scrPos);	
			
			length = Mathf.Clamp(length,0f,0.25f);
			
			stringPullout = new Vector3(0, 0, length);
			if(arrowShot == false){ 
				Vector3 pos = arrow.transform.localPosition;
				// The arrow's local z goes from 0.2 at rest to -0.05 at full draw.
				pos.z = arrowStartX-length; 
				arrow.transform.localPosition = pos;    				
			}             
			arrowPrepared = true;
			arrow.GetComponent<ArrowRotate>().arrowHead.SetActive(true);
			
		}
		
		public void drawBowString(){
			bowStringLinerenderer = bowString.GetComponent<LineRenderer>();
			bowStringLinerenderer.SetPosition(0,new Vector3(bowStringPosition[0].x, bowStringPosition[0].y,0));					
			// The middle vertex moves to z = -length, so the string bends back with the draw and
			// is straight at 0.
			bowStringLinerenderer.SetPosition(1, new Vector3(stringPullout.x, stringPullout.y, -stringPullout.z));
			bowStringLinerenderer.SetPosition(2, new Vector3(bowStringPosition[2].x, bowStringPosition[2].y,0));
		}

		public void setPoints(int points){ 
			
			score += points;
			GameObject go;
			// Only a gain of exactly 50 spawns the rising text.
			if(points == 50){ 
				go = Instantiate(risingText, new Vector3(0,0,0), Quaternion.identity);
				go.transform.position = transform.position+new Vector3(0,0,0);
				go.transform.name = "rt1";
			}


		}

		IEnumerator CreatArrow ()
		{
			yield return new WaitForSeconds(0.5f);
			createArrow(true);
			StopCoroutine("CreatArrow");
		}

		public void OnTriggerEnter(Collider coll)
		{
			if (coll.gameObject.CompareTag("AIArrow"))
			{
				// AIArrow colliders that hit are parented to the bow's first child so they move
				// with it. The bow needs at least one child.
				coll.transform.parent = transform.GetChild(0);
			}
		}
		
	
		
	}
}
