using UnityEngine;

[System.Serializable]
public class lastFight : MonoBehaviour {
	/// <summary>
	/// Static, so it outlives scene loads.
	/// </summary>
	public static int SpiderHealth;
}
