/*
 * When an object tagged Player enters this trigger, it clears the controller's FireTextureHover
 * texture and logs a message.
 */
using System;
using UnityEngine;

[Serializable]
public class disablefirebtn : MonoBehaviour
{
	public GameController gameController;
	
	public void Start()
	{
	}
	
	public void Update()
	{
	}
	
	public void OnTriggerEnter(Collider other)
	{
		if (other.gameObject.tag == "Player")
		{
			gameController.FireTextureHover = null;
			Debug.Log("texturennnnnnnnnnnnnnnnnn");
		}
	}
}
