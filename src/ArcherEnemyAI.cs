using UnityEngine;

/// <summary>
/// Tests read only its enabled flag.
/// </summary>
[System.Serializable]
public class ArcherEnemyAI : MonoBehaviour {
}
