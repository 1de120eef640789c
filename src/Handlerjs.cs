using UnityEngine;

[System.Serializable]
public class Handlerjs : MonoBehaviour {
	/// <summary>
	/// Static, so it outlives scene loads.
	/// </summary>
	public static int deadCount;
}
