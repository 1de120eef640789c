/*
 * Each frame enables the AudioSource when SoundOn is "True" and disables it when "False"; any
 * other value leaves it unchanged.
 */
using System;
using UnityEngine;

[Serializable]
public class gameMusicSet : MonoBehaviour
{
	public void Start()
	{
	}
	
	public void Update()
	{
		if (PlayerPrefs.GetString("SoundOn") == "True")
		{
			GetComponent<AudioSource>().enabled = true;
		}
		else if (PlayerPrefs.GetString("SoundOn") == "False")
		{
			GetComponent<AudioSource>().enabled = false;
		}
	}
}
