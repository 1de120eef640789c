using System;
using UnityEngine;

[Serializable]
public class FadeInOut : MonoBehaviour
{
	public Texture2D fadeTexture;
	public float fadeSpeed = 0.5f;
	// 0 is clear, 1 is dark; fadeDir is where alpha is moving.
	public float alpha = 0;
	public int fadeDir = 0;

	public void fadeIn()
	{
		fadeDir = -1;
	}

	public void fadeOut()
	{
		fadeDir = 1;
	}

	public void Update()
	{
		// Kept within 0..1. For example, fadeDir 1 at speed 0.5 over 0.1 seconds adds 0.05.
		alpha = Math.Max(0f, Math.Min(1f, alpha + fadeDir * fadeSpeed * Time.deltaTime));
	}

	public void OnGUI()
	{
		// Black, with alpha as opacity, over the whole screen.
		GUI.color = new Color(0, 0, 0, alpha);
		GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), fadeTexture);
	}
}
