/*
 * When an object named ArcherPlayer or Player enters this trigger, Handlerjs.deadCount is zeroed
 * and saved under the deadCounts key.
 */
using System;
using UnityEngine;

[Serializable]
public class TriggerToSetScripts : MonoBehaviour
{
	public void Start()
	{
	}
	
	public void Update()
	{
	}
	
	public void OnTriggerEnter(Collider other)
	{
		if (other.gameObject.name == "ArcherPlayer" || other.gameObject.name == "Player")
		{
			Handlerjs.deadCount = 0;
			PlayerPrefs.SetInt("deadCounts", Handlerjs.deadCount);
			PlayerPrefs.Save();
		}
	}
}
