/*
 * Each frame sets this object's local x rotation from a random screen x (from -50 to 150, times
 * Smoothness). The main camera maps that value into world space, and the result is clamped to
 * minRotation..maxRotation and used as degrees. The y and z rotation come out as zero, and a
 * camera tagged MainCamera must exist.
 */
using UnityEngine;

namespace SydeVio{
public class AIArcherRotation : MonoBehaviour
{
	public float Smoothness;
	public float minRotation,maxRotation;
	Transform spineTrans;
	float mouseStartPosY;
	float displacement;

	void  Start ()
	{
			spineTrans = GetComponent<Transform> ();
	}

	void  Update ()
	{
		displacement=Random.Range(-50f,150f);




	Vector3 pos=new Vector3(displacement* Smoothness,-spineTrans.localRotation.x,2f);

	pos = Camera.main.ScreenToWorldPoint(pos);

	pos.x = Mathf.Clamp(pos.x,minRotation,maxRotation);


	spineTrans.localRotation=Quaternion.Euler(pos.x,pos.y*0,pos.z*0);

		}
		


}
}
