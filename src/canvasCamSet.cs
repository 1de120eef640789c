/*
 * Each frame, uses the player camera for the canvas while the top bar is active, otherwise the
 * store camera while the shop is active; if neither is active, it keeps the last one.
 */
using System;
using UnityEngine;

[Serializable]
public class canvasCamSet : MonoBehaviour
{
	public Canvas myCanvas;
	public Camera playerCam;
	public Camera storeCam;
	public GameObject topBar;
	public GameObject shopGrafix;
	
	public void Start()
	{
	}
	
	public void Update()
	{
		if (topBar.activeSelf)
		{
			myCanvas.worldCamera = playerCam;
		}
		else if (shopGrafix.activeSelf)
		{
			myCanvas.worldCamera = storeCam;
		}
	}
}
