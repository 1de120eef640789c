/*
 * Exercises the store through the host: tests enter it from the menu's Play button or a level's
 * store button, press Store methods by name, and check prices, coins, owned items in PlayerPrefs
 * and which panels are active. Coin and weapon counts are set directly on statics before a
 * purchase, and they carry across a mid-test Start of another scene.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class StoreTests : Play
{
	[Fact]
	public void BrowsingShowsEachItemWithItsPriceAndWraps()
	{
		Start(0);
		Do("LiveMenu.Play");
		Assert.Equal("$ 8000", Text("priceText"));
		Assert.True(Shown("store sword", "buyBtn") && Hidden("store axe", "equippedBtn"));
		// Left from health lands on skull, so the seven right presses below run through the
		// store's order starting at health, which costs 1000.
		Do("Store.healtFunc", "Store.LeftBtnFunc");
		Assert.True(Shown("store skull") && Hidden("store health"));
		string prices = "";
		for (int i = 0; i < 7; i++) {
			Do("Store.RightBtnFunc");
			prices += Text("priceText") + " ";
		}
		Assert.Equal("$ 1000 $ 600 $ 3000 $ 8000 $ 13000 $ 25000 $ 30000 ", prices);
		PlayerPrefs.SetString("skull", "true");
		// A weaponCount of 6 marks the skull as the weapon in use, so the owned skull shows
		// equipped rather than buy.
		Store.weaponCount = 6;
		Do("Store.skullFunc");
		Assert.True(Shown("equippedBtn", "equipped") && Hidden("buyBtn"));
	}

	[Fact]
	public void BuyTakesThePriceGivesTheItemAndSaves()
	{
		Start(0);
		StatsControl.noOfCoins = 4000;
		// The axe costs 3000, so 4000 becomes 1000 and a sword is added; the quiver then costs
		// 600, leaving 400, and adds 12 arrows to the starting 24.
		Do("LiveMenu.Play", "Store.axeFunc", "Store.Buy");
		Assert.Equal((1000, 1, "true"), (StatsControl.noOfCoins, StatsControl.noOfSwords, PlayerPrefs.GetString("axe")));
		Do("Store.quiverFunc", "Store.Buy");
		Assert.Equal((400, 36, 400), (StatsControl.noOfCoins, StatsControl.noOfArrows, PlayerPrefs.GetInt("totalCoins")));
		// PlayerPrefs are saved as tab-separated name and value lines in the test's file.
		Assert.Contains("noOfArrowss\t36", File.ReadAllText(PlayerPrefs.path));
		Assert.True(Shown("storeGrafix") && Hidden("noEnghCoins"));
	}

	[Fact]
	public void BuyWithTooFewCoinsOrAnOwnedWeaponOpensTheNotEnoughCoinsDialog()
	{
		Start(0);
		// Health costs 1000, so 999 is one coin short, and nothing is taken or given.
		StatsControl.noOfCoins = 999;
		Do("LiveMenu.Play", "Store.healtFunc", "Store.Buy");
		Assert.True(Shown("noEnghCoins") && Hidden("storeGrafix"));
		Assert.Equal((999, 0), (StatsControl.noOfCoins, StatsControl.noOfHealthkit));
		// Each closing button returns to the store, and Buy reopens the dialog for the next one.
		foreach (string close in new[] { "ok", "backForNotCoins", "watchVideoFromBuy" }) {
			Do("Store." + close);
			Assert.True(Shown("storeGrafix") && Hidden("noEnghCoins"));
			Do("Store.Buy");
		}
		StatsControl.noOfCoins = 50000;
		// An owned weapon opens the same dialog even with coins to spare, and it takes nothing.
		PlayerPrefs.SetString("mace", "true");
		Do("Store.ok", "Store.maceFunc", "Store.Buy");
		Assert.True(Shown("noEnghCoins") && StatsControl.noOfCoins == 50000 && StatsControl.noOfSwords == 0);
		Do("Store.bundlePkgFromBuy");
		Assert.True(Shown("bndlPkg") && Hidden("noEnghCoins", "storeGrafix"));
	}

	[Fact]
	public void EquipMakesTheShownWeaponTheOneInUseExceptInSceneFour()
	{
		Start(0);
		Do("LiveMenu.Play", "Store.swordFunc", "Store.equipedGet");
		Assert.Equal(3, Store.weaponCount);
		Assert.True(Shown("equipped"));
		// Start keeps the weaponCount of 3 from scene 0, and in scene 4 equipping the hammer
		// changes neither that count nor the equipped mark.
		Start(4);
		Do("GameController.StoreBtnFunc", "Store.HammerFunc", "Store.equipedGet");
		Assert.Equal(3, Store.weaponCount);
		Assert.True(Hidden("equipped"));
	}

	[Fact]
	public void BundleGivesItsWeaponsAndCoinsOnce()
	{
		Start(0);
		Do("LiveMenu.Play", "Store.bundlePkg");
		Assert.True(Shown("bndlPkg") && Hidden("storeGrafix"));
		Do("Store.backForBundle");
		Assert.True(Shown("storeGrafix") && Hidden("bndlPkg"));
		PlayerPrefs.SetString("axe", "true");
		// With the axe already owned, the bundle adds 4000 coins but only two swords, marks pkg1
		// purchased, and returns to the store after a short wait.
		Do("Store.bundlePkg", "Store.bundle1", "wait 0.2");
		Assert.Equal((4000, 2, 4000), (StatsControl.noOfCoins, StatsControl.noOfSwords, PlayerPrefs.GetInt("totalCoins")));
		Assert.Equal("true true true purchased", string.Join(" ", new[] { "sword", "axe", "hammer", "pkg1" }.Select(PlayerPrefs.GetString)));
		Assert.True(Shown("storeGrafix") && Hidden("bndlPkg"));
	}

	[Fact]
	public void FreeItemIsGivenOnlyForAWatchedVideo()
	{
		Start(0);
		Do("LiveMenu.Play", "Store.getItFree");
		Assert.True(Shown("getFree") && Hidden("storeGrafix"));
		Do("Store.noThanx", "Store.getItFree", "Store.watchVideo");
		Assert.True(Shown("storeGrafix") && Hidden("getFree"));
		// Only a finished video grants the item: false keeps the dialog and 24 arrows, while true
		// adds 12 arrows, saves them and returns to the store.
		Do("Store.quiverFunc", "Store.getItFree", "Store.onMediaFinished false");
		Assert.Equal(24, StatsControl.noOfArrows);
		Assert.True(Shown("getFree"));
		Do("Store.onMediaFinished true");
		Assert.Equal((36, 36), (StatsControl.noOfArrows, PlayerPrefs.GetInt("noOfArrowss")));
		Assert.True(Shown("storeGrafix") && Hidden("getFree"));
	}

	[Fact]
	public void LeavingTheStoreGoesBackToPlayWithTheEquippedWeaponOrToTheMenuButtons()
	{
		Start(9);
		Do("GameController.pauseButton", "GameController.StoreBtnFunc", "Store.backFunc");
		Assert.True(Shown("pausebtn", "storebtn", "weaponbtn", "zoombtn", "TopBar") && GameController.isGUI && FireButton.bowSelected);
		Start(2);
		// Escape with the free-item dialog open leaves time stopped; after the sword is equipped,
		// Escape resumes play with the sword selected and the bow cleared.
		Do("GameController.StoreBtnFunc", "Store.getItFree", "key Escape");
		Assert.Equal(0f, Time.timeScale);
		Do("Store.noThanx", "Store.swordFunc", "Store.equipedGet", "key Escape");
		Assert.True(Shown("TopBar", "playerCam", "sword") && Hidden("storeGrafix", "storeCam", "zoombtn"));
		Assert.True(Time.timeScale == 1 && FireButton.swordSelected && !FireButton.bowSelected);
		Start(0);
		Do("LiveMenu.Play", "Store.backFunc");
		Assert.True(Shown("menuBtns", "playerCam") && Hidden("storeGrafix", "storeCam"));
	}

	[Fact]
	public void ReviveClosesTheReviveDialog()
	{
		Start(1);
		Obj("ReviveDialog").SetActive(true);
		Do("Store.Revive");
		Assert.True(Hidden("ReviveDialog"));
	}
}
