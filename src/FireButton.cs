using UnityEngine;

[System.Serializable]
public class FireButton : MonoBehaviour {
	// The bow is the starting weapon (Store.weaponCount 0), so it starts selected and shooting.
	public static bool enableHorse, swordSelected, bowSelected = true, ShootAnim = true, isSpeedOne, isZero, control, general;
}
