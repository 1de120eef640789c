/*
 * On Start, pushes its Rigidbody once along local right with force 3000.
 */
using System;
using UnityEngine;

[Serializable]
public class adforce : MonoBehaviour
{
	public void Start()
	{
		GetComponent<Rigidbody>().AddForce(transform.right * 3000.0f);
	}
	

	public void Update()
	{
	}
}
