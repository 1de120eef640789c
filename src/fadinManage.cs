/*
 * Plays a timed fade sequence once check becomes true. Update schedules first after 3 seconds and
 * clears check so it runs once. Each step then fades and calls the next by name through Invoke,
 * swapping SecondLastImg, LastImg and moreBattle between fades. The last step loads scene 0. Start
 * sets lastFight.SpiderHealth to 5.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class fadinManage : MonoBehaviour
{
	public GameObject SecondLastImg;
	public GameObject LastImg;
	public GameObject moreBattle;
	public static bool check;
	public FadeInOut fade;
	
	
	public void Start()
	{
		lastFight.SpiderHealth = 5;
		check = false;
	}
	
	public void Update()
	{
		if (check)
		{
			Invoke("first", 3f);
			check = false;
		}
	}
	
	public void second()
	{
		GameController.isGUI = false;
		fade.fadeIn();
		Invoke("third", 4f);
		SecondLastImg.SetActive(true);
		LastImg.SetActive(false);
	}
	
	public void first()
	{
		fade.fadeOut();
		Invoke("second", 3f);
	}
	
	public void third()
	{
		fade.fadeOut();
		Invoke("fourth", 3f);
	}
	
	public void fourth()
	{
		fade.fadeIn();
		Invoke("fifth", 4f);
		SecondLastImg.SetActive(false);
		LastImg.SetActive(true);
	}
	
	public void fifth()
	{
		fade.fadeOut();
		Invoke("sixth", 3f);
	}
	
	public void sixth()
	{
		LastImg.SetActive(false);
		moreBattle.SetActive(true);
		fade.fadeIn();
		Invoke("seventh", 3f);
	}
	
	public void seventh()
	{
		fade.fadeOut();
		Invoke("eight", 3f);
	}
	
	public void eight()
	{
		Application.LoadLevel(0);
	}
}
