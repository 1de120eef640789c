/*
 * Holds static counters for enemies, coins, arrows, swords and health kits and copies them into UI
 * Text labels every frame. Start sets the enemy target for the current scene index and resets the
 * killed count. In scene 1 the killed count is kept while GameController.gemCounter is non-zero,
 * and in any scene not listed both values carry over.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityScript.Lang;

[Serializable]
public class StatsControl : MonoBehaviour
{
	public static int noOfEnemiesTotal;
	public static int noOfEnemies;
	public static int noOfCoins;
	/// <summary>
	/// Starts at 24. GameController.next and restart reload it from the noOfArrowss pref, with a
	/// floor.
	/// </summary>
	public static int noOfArrows = 24;
	public static int noOfSwords;
	public static int noOfHealthkit;
	public Text noOfEnemiesText;
	public Text coinsText;
	public Text coinsTextForStore;
	public Text arrowsText;
	public Text arrowsTextForStore;
	public Text swordText;
	public Text healtKitText;
	public Text healtKitTextForStore;
	public GameController gameController;
	public static bool isActive;
	
	public void Start()
	{
		isActive = false;
	
		if (Application.loadedLevel == 1)
		{
			// Only scene 1 can keep earlier kills, so its count may start above zero.
			if (GameController.gemCounter == 0) {
				noOfEnemies = 0;
			}
			noOfEnemiesTotal = 8;
		}
		else if (Application.loadedLevel == 2)
		{
			noOfEnemies = 0;
			noOfEnemiesTotal = 9;
		}
		else if (Application.loadedLevel == 3)
		{
			noOfEnemies = 0;
			noOfEnemiesTotal = 7;
		}
		else if (Application.loadedLevel == 4)
		{
			noOfEnemies = 0;
			noOfEnemiesTotal = 15;
		}
		else if (Application.loadedLevel == 5)
		{
			noOfEnemies = 0;
			noOfEnemiesTotal = 7;
		}
		else if (Application.loadedLevel == 6)
		{
			noOfEnemies = 0;
			noOfEnemiesTotal = 5;
		}
		else if (Application.loadedLevel == 7)
		{
			noOfEnemies = 0;
			noOfEnemiesTotal = 10;
		}
		else if (Application.loadedLevel == 10)
		{
			noOfEnemies = 0;
			noOfEnemiesTotal = 10;
		}
		else if (Application.loadedLevel == 11)
		{
			noOfEnemies = 0;
			noOfEnemiesTotal = 7;
		}
		else if (Application.loadedLevel == 9)
		{
			noOfEnemies = 0;
			noOfEnemiesTotal = 0;
		}
	}

	public void Update()
	{
		// Chained assignment writes the same string to both the HUD label and the store label.
		coinsTextForStore.text =  coinsText.text = noOfCoins.ToString();
		arrowsTextForStore.text = arrowsText.text = noOfArrows.ToString();
		swordText.text = noOfSwords.ToString();
		healtKitTextForStore.text = healtKitText.text = noOfHealthkit.ToString();
		// Shown as killed over target, e.g. "3/8" in scene 1.
		noOfEnemiesText.text = noOfEnemies + "/" + noOfEnemiesTotal;
	}
}
