using UnityEngine;

namespace SydeVio
{
	public class DotScroll : MonoBehaviour {

		public GameObject ScrollView;

		private float scrollPosX;

		// Update is called once per frame
		void Update () 
		{
			scrollPosX = ScrollView.transform.localPosition.x;
			
			// Moves the indicator opposite the scroll at a tenth of its speed; e.g. a scroll x of
			// -600 gives 0, clamped to -60..60.
			transform.localPosition = new Vector3(Mathf.Clamp(-60 - (scrollPosX/10), -60, 60), transform.localPosition.y, transform.localPosition.z);
		}
	}
}
