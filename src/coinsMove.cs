/*
 * Drifts the object locally at 2 units per second left and 5 forward, destroying it after 3
 * seconds.
 */
using System;
using UnityEngine;

[Serializable]
public class coinsMove : MonoBehaviour
{
	public void Start()
	{
		Destroy(gameObject, 3f);
	}
	
	public void Update()
	{
		transform.Translate(new Vector3(-2f * Time.deltaTime, 0f, 5f * Time.deltaTime));
	}
}
