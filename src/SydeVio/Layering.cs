/*
 * Reapplies the configured sorting layer name and order to the skinned mesh every frame.
 */
using UnityEngine;
namespace SydeVio
{
	public class Layering : MonoBehaviour
	{
		public string SortingLayerName;
		public int SortingLayer;
		void Update () 
		{
			gameObject.GetComponent<SkinnedMeshRenderer> ().sortingLayerName = SortingLayerName;
			gameObject.GetComponent<SkinnedMeshRenderer> ().sortingOrder = SortingLayer;
		}
	}
}
