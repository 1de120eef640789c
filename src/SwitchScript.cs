/*
 * Alternates the referenced archer between patrolling and attacking on a timer: one second after
 * start it patrols, and four seconds later ArcherEnemyAI takes over for eight seconds. The cycle
 * repeats until this object plays its dying animation, which cancels both pending calls.
 */
using UnityEngine;

[System.Serializable]
public class SwitchScript : MonoBehaviour {
	
	public GameObject ArcherEnemy; 
	static public bool isSwitch = false;

	// Use this for initialization
	void Start () {
		Invoke("ReverseScriptSwitch",1.0f);
	}
	// Update is called once per frame
	void Update () {
		if(gameObject.animation.IsPlaying("ARCH_Dying")){
			CancelInvoke("ReverseScriptSwitch");
			CancelInvoke("ScriptSwitch");
		}
	}
	
	public virtual void ScriptSwitch(){
		if (ArcherEnemy != null) {
					
					
						((PatrolBehaviornew)ArcherEnemy.GetComponent (typeof(PatrolBehaviornew))).enabled = false;
						((ArcherEnemyAI)ArcherEnemy.GetComponent (typeof(ArcherEnemyAI))).enabled = true;
						Invoke ("ReverseScriptSwitch", 8.0f);
				}
	}
	
	
	public virtual void ReverseScriptSwitch(){
		
		if (ArcherEnemy != null) {
						// Crossfades to the run clip, stopping the others, before handing control
						// back to patrol.
						ArcherEnemy.animation.CrossFade ("ARCH_Run", 0.2f, PlayMode.StopAll);
						((ArcherEnemyAI)ArcherEnemy.GetComponent (typeof(ArcherEnemyAI))).enabled = false;
						((PatrolBehaviornew)ArcherEnemy.GetComponent (typeof(PatrolBehaviornew))).enabled = true;
						Invoke ("ScriptSwitch", 4.0f);
				}

	}
	
}
