/*
 * Destroys its own GameObject two seconds after Start.
 */
using System;
using UnityEngine;

[Serializable]
public class aisyheDestroy : MonoBehaviour
{
	public void Start()
	{
		Destroy(gameObject, 2f);
	}
	
	public void Update()
	{
	}
}
