/*
 * Spins the object about its local up axis at 12 degrees per second.
 */
using System;
using UnityEngine;

[Serializable]
public class NightWitch : MonoBehaviour
{
	public void Update()
	{
		transform.Rotate(Vector3.up * 12.0f * Time.deltaTime);
	}
}
