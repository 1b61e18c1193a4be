using UnityEngine;
namespace SydeVio{
	/// <summary>
	/// Holds shared game state as static fields, so any script can read or change it without an
	/// instance.
	/// </summary>
	public class Globals : MonoBehaviour
	{
		public static int remainArrow;
		public static int remainScore;
		public static int currentLevel;
		public static int MovingEnemyMaxDistance;
		public static int WaveNum = 0;
		public static float remainHealth; 
		public static float remainHealth1; 
		public static float remainHealth2; 
	}
}
