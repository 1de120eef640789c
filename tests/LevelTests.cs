using UnityEngine;
using Xunit;

public class LevelTests : Play
{
	[Fact]
	public void LevelStartResetsTheStaticsAndRaisesTheCapsuleWhileRiding()
	{
		// These are set to non-default values so the asserts prove that Start(7) resets them.
		GameController.isPause = GameController.levelFailed = FireButton.enableHorse = true;
		Time.timeScale = AudioListener.volume = 0;
		Start(7);
		Assert.True(GameController.isGUI && !GameController.isPause && !GameController.levelFailed);
		Assert.Equal((1f, 1f), (Time.timeScale, AudioListener.volume));
		Assert.True(Shown("zoombtn", "fireButton", "TopBar", "weaponbtn") && Hidden("pauseDialog", "levelFailDialog", "levelClearDialog"));
		// Riding is on here, and half a second moves the capsule's center to 1.59.
		Do("wait 0.5");
		Assert.Equal(1.59f, Get<CapsuleCollider>().center.y);
		Assert.True(Hidden("weaponbtn"));
	}

	[Fact]
	public void GuiOnlyInScenesSevenAndNineAndZoomOnlyWithTheBowOutsideSceneFour()
	{
		// A weapon other than the bow: scene one hides the zoom button, and scene four still shows
		// it.
		Store.weaponCount = 2;
		GameController.isGUI = true;
		Start(1);
		Assert.False(GameController.isGUI);
		Assert.True(Hidden("zoombtn"));
		Start(4);
		Assert.True(Shown("zoombtn"));
	}

	[Fact]
	public void HudShowsTheCountersAndKills()
	{
		StatsControl.noOfEnemies = 5;
		StatsControl.noOfCoins = 1234;
		StatsControl.noOfHealthkit = 2;
		Start(2);
		// Scene two starts its kill count at 0 out of 9, whatever the count was before.
		Assert.Equal("0/9", Text("noOfEnemiesText"));
		// Arrows start at 24 with nothing saved.
		Assert.Equal("1234 1234 24 24 2 2", string.Join(" ", Text("coinsText"), Text("coinsTextForStore"), Text("arrowsText"), Text("arrowsTextForStore"), Text("healtKitText"), Text("healtKitTextForStore")));
	}

	[Fact]
	public void SceneOneKeepsItsKillsWhileAGemIsHeldAndSceneEightKeepsThePreviousCount()
	{
		StatsControl.noOfEnemies = 5;
		// While a gem is held, scene one keeps the count of 5. Scene eight keeps it either way.
		// Clearing the gem resets scene one.
		GameController.gemCounter = 1;
		Start(1);
		Assert.Equal("5/8", Text("noOfEnemiesText"));
		Start(8);
		Assert.Equal("5/8", Text("noOfEnemiesText"));
		GameController.gemCounter = 0;
		Start(1);
		Assert.Equal("0/8", Text("noOfEnemiesText"));
	}

	[Fact]
	public void PauseStopsTimeAndSoundAndResumeBringsThemBack()
	{
		Start(3);
		Do("GameController.pauseButton");
		Assert.Equal((0f, 0f), (Time.timeScale, AudioListener.volume));
		Assert.True(Shown("pauseDialog") && Hidden("TopBar", "pausebtn", "storebtn", "zoombtn", "weaponbtn", "touchpad", "tip1"));
		Assert.False(Obj("joystick").GetComponent<GUITexture>().enabled);
		Do("GameController.resume");
		Assert.Equal((1f, 1f), (Time.timeScale, AudioListener.volume));
		Assert.True(Shown("TopBar", "pausebtn", "storebtn", "zoombtn", "weaponbtn", "touchpad") && Hidden("pauseDialog"));
		// With the horse on, resuming leaves the weapon button hidden.
		FireButton.enableHorse = true;
		Do("GameController.pauseButton", "GameController.resume");
		Assert.True(Shown("TopBar") && Hidden("weaponbtn"));
	}

	[Fact]
	public void StoreAndWeaponPanelsStopTimeAndMoveTheCanvasCamera()
	{
		Start(5);
		Canvas canvas = Get<Canvas>();
		// The store moves the canvas to storeCam. The weapon panel returns it to playerCam even
		// though storeCam stays shown.
		Assert.Same(Obj("playerCam").GetComponent<Camera>(), canvas.worldCamera);
		Do("GameController.StoreBtnFunc");
		Assert.True(Shown("storeGrafix", "storeCam") && Hidden("TopBar", "playerCam", "tip1") && Time.timeScale == 0);
		Assert.Same(Obj("storeCam").GetComponent<Camera>(), canvas.worldCamera);
		Do("Store.backFunc", "GameController.WeaponBtnFunc");
		Assert.True(Shown("weaponGrafix", "storeCam") && Hidden("TopBar", "storeGrafix") && Time.timeScale == 0);
		Assert.Same(Obj("playerCam").GetComponent<Camera>(), canvas.worldCamera);
	}

	[Fact]
	public void WeaponChangeCyclesTheOwnedWeaponsBackToTheBow()
	{
		PlayerPrefs.SetString("axe", "true");
		Start(6);
		Do("GameController.weaponChange");
		Assert.True(Shown("katana") && Hidden("zoombtn") && FireButton.swordSelected && !FireButton.bowSelected);
		Assert.True(Obj("ArcherPlayer").GetComponent<Animation>().IsPlaying("swordStance"));
		Do("GameController.weaponChange");
		Assert.True(Shown("axe") && Hidden("katana"));
		Do("GameController.weaponChange");
		Assert.True(Shown("zoombtn") && Hidden("axe", "katana") && FireButton.bowSelected);
		Do("GameController.Zoom");
		Assert.True(GameController.isSnipper);
	}

	[Fact]
	public void NextPaysAThousandAndReturnsToTheLevelSelectWithTwentyFourArrows()
	{
		// A saved 10 is replaced by 24. Coins go 500 + 1000 = 1500 and are saved as totalCoins.
		PlayerPrefs.SetInt("noOfArrowss", 10);
		Start(3);
		StatsControl.noOfCoins = 500;
		Do("GameController.next");
		Assert.Equal(0, Application.loadedLevel);
		Assert.Equal((1500, 24, 1500), (StatsControl.noOfCoins, StatsControl.noOfArrows, PlayerPrefs.GetInt("totalCoins")));
		Assert.True(Shown("selectionIMG"));
		Start(8);
		Do("GameController.next");
		Assert.Equal(0, Application.loadedLevel);
	}

	[Fact]
	public void RestartReloadsWithTwelveArrowsAndSceneEightRestartsAtSceneOne()
	{
		// From scene eight, restart loads scene one. A saved 10 becomes 12, and a saved 30 stays
		// 30.
		PlayerPrefs.SetInt("noOfArrowss", 10);
		Start(8);
		Do("GameController.restart");
		Assert.Equal((1, 12), (Application.loadedLevel, StatsControl.noOfArrows));
		PlayerPrefs.SetInt("noOfArrowss", 30);
		Do("GameController.restart");
		Assert.Equal((1, 30), (Application.loadedLevel, StatsControl.noOfArrows));
	}

	[Fact]
	public void FailAndDeathButtonsThenPracticeAndMenu()
	{
		Start(5);
		// With no arrows left, the two reasons stay hidden. With 3 arrows they show.
		StatsControl.noOfArrows = 0;
		Do("GameController.levelfailfunc", "GameController.DeathDialogueBox", "GameController.okbuttonfunc");
		Assert.True(Hidden("gameoverreason1", "gameoverreason2") && GameController.levelFailed && GameController.onDeath && GameController.missionComplete);
		Do("GameController.practice");
		Assert.Equal(9, Application.loadedLevel);
		StatsControl.noOfArrows = 3;
		Do("GameController.levelfailfunc");
		Assert.True(Shown("gameoverreason1", "gameoverreason2"));
		Do("GameController.menu");
		Assert.Equal(0, Application.loadedLevel);
		Assert.True(Shown("selectionIMG") && LiveMenu.isLevelSelect);
	}

	[Fact]
	public void EndingFadesThroughTheLastImagesForTwentySixSecondsThenLoadsTheMenu()
	{
		Start(11);
		// An alpha of 0.25 is half a second of fading at the default speed of 0.5.
		Do("set fadinManage.check true", "wait 3.5");
		FadeInOut fade = Get<FadeInOut>();
		Assert.Equal(0.25f, fade.alpha, 2);
		Do("wait 3");
		Assert.True(Shown("SecondLastImg") && fade.fadeDir == -1);
		Do("wait 7");
		Assert.True(Shown("LastImg") && Hidden("SecondLastImg"));
		Do("wait 12");
		// At 3.5 + 3 + 7 + 12 = 25.5 seconds, scene 11 is still loaded. By 26.5 the menu is.
		Assert.True(Shown("moreBattle") && Hidden("LastImg") && Application.loadedLevel == 11);
		Do("wait 1");
		Assert.Equal(0, Application.loadedLevel);
	}

	[Fact]
	public void EndingStallsWhileTimeIsStopped()
	{
		Start(10);
		// While time is stopped, 30 seconds move neither the fade nor the scene. After resuming,
		// 27 seconds reach the menu.
		Do("set fadinManage.check true", "GameController.pauseButton", "wait 30");
		Assert.Equal(10, Application.loadedLevel);
		Assert.Equal(0f, Get<FadeInOut>().alpha);
		Do("GameController.resume", "wait 27");
		Assert.Equal(0, Application.loadedLevel);
	}
}
