/*
 * Drives the main menu through the test host: each test starts scene 0, presses LiveMenu methods
 * by name or sends taps, keys and waits, then checks active objects, PlayerPrefs and the loaded
 * scene. Prefs and statics a test needs are set before Start, which reads them, and a later Start
 * within the same test reloads the scene but keeps those values.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class MenuTests : Play
{
	[Fact]
	public void StartKeepsOpenLevelsAndLoadsTheSavedGoods()
	{
		PlayerPrefs.SetString("LEVEL3", "true");
		PlayerPrefs.SetString("MusicOn", "False");
		PlayerPrefs.SetInt("totalCoins", 700);
		PlayerPrefs.SetInt("noOfSwords", 2);
		PlayerPrefs.SetInt("noOfArrowss", 5);
		GameController.gemCounter = 3;
		Start(0);
		// Start writes LEVEL2 as false but keeps the unlocked LEVEL3, gives SoundOn True when it
		// was never set, and keeps the saved MusicOn of False.
		Assert.Equal("false true True False", string.Join(" ", new[] { "LEVEL2", "LEVEL3", "SoundOn", "MusicOn" }.Select(PlayerPrefs.GetString)));
		// With MusicOn saved as False, the expected pair is MusicButton and SoundButtonoff, so
		// each pref drives the other pair of buttons.
		Assert.True(Shown("MusicButton", "SoundButtonoff") && Hidden("MusicButtonoff", "SoundButton", "selectionIMG"));
		// Coins and swords come from prefs, but arrows start at 24 whatever noOfArrowss held (5
		// here), and gemCounter goes from 3 to 0.
		Assert.Equal((700, 2, 24, 0), (StatsControl.noOfCoins, StatsControl.noOfSwords, StatsControl.noOfArrows, GameController.gemCounter));
		Assert.Equal(24, PlayerPrefs.GetInt("noOfArrowss"));
		// A levelselectioncount of 1 makes the next Start open the level select instead of the
		// store.
		GameController.levelselectioncount = 1;
		Start(0);
		Assert.True(Shown("selectionIMG") && Hidden("storeGrafix") && LiveMenu.isLevelSelect);
	}

	[Fact]
	public void PlayAreaOpensTheStoreAndTheLevelSelectGoesBackToIt()
	{
		Start(0);
		Do("tap 1200 350");
		Assert.True(Shown("storeGrafix", "storeCam") && Hidden("playerCam", "menuBtns"));
		Do("LiveMenu.StoreBtnFunc");
		Assert.True(Shown("selectionIMG", "playerCam") && Hidden("storeGrafix"));
		Do("key Escape");
		Assert.True(Shown("storeGrafix") && Hidden("selectionIMG") && !LiveMenu.isLevelSelect);
	}

	[Fact]
	public void SettingsOpenAndCloseAndTheirButtonsAnimateOneWayThenBack()
	{
		Start(0);
		Do("LiveMenu.Settings");
		Assert.True(Shown("settingPanel") && Hidden("menuBtns"));
		Do("LiveMenu.SettingsClose");
		Assert.True(Shown("menuBtns") && Hidden("settingPanel"));
		Do("LiveMenu.Settings", "key Escape");
		Assert.True(Shown("menuBtns") && Hidden("settingPanel"));
		string[] buttons = { "SettingButton", "MoreButton", "ShareButton", "SoundButton", "MusicButton" };
		// Each button's clip is named by replacing Button with Anim, so SettingButton is read
		// through its SettingAnim state.
		Func<string> speeds = () => string.Join(" ", buttons.Select(b => Obj(b).GetComponent<Animation>()[b.Replace("Button", "Anim")].speed));
		// Each levelLoad reverses the five clips: the first sets every speed to -1 and plays them,
		// and the second sets them back to 1.
		Do("LiveMenu.levelLoad");
		Assert.Equal("-1 -1 -1 -1 -1", speeds());
		Assert.True(Obj("MoreButton").GetComponent<Animation>().IsPlaying("MoreAnim"));
		Do("LiveMenu.levelLoad");
		Assert.Equal("1 1 1 1 1", speeds());
	}

	[Fact]
	public void SoundAndMusicButtonsFlipTheirPrefsAndTheMusicSource()
	{
		Start(0);
		Do("LiveMenu.sound");
		Assert.NotNull(Get<LiveMenu>().GetComponent<AudioSource>().lastShot);
		// Pressing sound flips the MusicOn pref and the sound buttons, while music flips SoundOn
		// and disables the Music source, and a second press enables it again.
		Assert.Equal("False", PlayerPrefs.GetString("MusicOn"));
		Assert.True(Shown("SoundButtonoff") && Hidden("SoundButton"));
		Do("LiveMenu.music");
		Assert.Equal("False", PlayerPrefs.GetString("SoundOn"));
		Assert.True(Shown("MusicButtonoff") && Hidden("MusicButton"));
		Assert.False(Obj("Music").GetComponent<AudioSource>().enabled);
		Do("LiveMenu.music");
		Assert.True(Obj("Music").GetComponent<AudioSource>().enabled);
		// After a tenth of a second with an unrecognised SoundOn value such as Maybe, the Music
		// source stays enabled.
		PlayerPrefs.SetString("SoundOn", "Maybe");
		Do("wait 0.1");
		Assert.True(Obj("Music").GetComponent<AudioSource>().enabled);
	}

	[Fact]
	public void EscapeOpensTheQuitDialogNoClosesItYesQuits()
	{
		Start(0);
		Do("key Escape");
		Assert.True(Shown("quitDialog") && Hidden("generalButton", "MoreButton", "SoundButton"));
		Do("LiveMenu.no");
		Assert.True(Shown("generalButton", "MoreButton", "SoundButton") && Hidden("quitDialog"));
		Do("LiveMenu.yes");
		Assert.True(Engine.quit);
	}

	[Fact]
	public void BoardLocksOpensClearsAndBlinksTheNewestLevel()
	{
		Start(0);
		Assert.True(Shown("level2lock", "level10lock", "practice") && Hidden("level2", "level10"));
		Do("wait 0.4");
		Assert.True(Shown("practiceHover") && Hidden("practice"));
		// Unlocking levels 2 to 9 makes 9 the newest, so 8 shows as cleared, 9 as open and
		// blinking, and 10 stays locked until alllevelsunlock is set.
		for (int n = 2; n <= 9; n++)
			PlayerPrefs.SetString("LEVEL" + n, "true");
		Start(0);
		Assert.True(Shown("level8clear", "level9", "level10lock") && Hidden("level9lock", "level8", "level10"));
		Do("wait 0.3");
		Assert.True(Shown("level9hover") && Hidden("level9"));
		PlayerPrefs.SetInt("alllevelsunlock", 1);
		Do("wait 0.1");
		Assert.True(Shown("level9clear") && Hidden("level10lock"));
	}

	[Fact]
	public void StoryPagesThenTheFirstLevelLoads()
	{
		Start(0);
		Do("LiveMenu.StoryFunc");
		Assert.True(Shown("oneImg", "TwoImg", "ThreeImg", "nextbtn"));
		Do("LiveMenu.next", "LiveMenu.next");
		Assert.True(Shown("letsAttackAnim", "previousbtn") && Hidden("nextbtn"));
		Do("LiveMenu.previous");
		Assert.True(Shown("nextbtn") && Hidden("letsAttackAnim"));
		Do("LiveMenu.levelLoad1");
		Assert.Equal("han", PlayerPrefs.GetString("pehliBar"));
		Do("wait 0.2");
		Assert.Equal(1, Application.loadedLevel);
	}

	[Fact]
	public void LevelButtonsLoadTheirScenesTwoSecondsAfterTheLoadingImage()
	{
		Start(0);
		// At 1.9 s only the loading image is up, at 2.0 s the bar's x scale is 0.255, and by 2.2 s
		// the scene has changed. Level 8 loads scene 10 and level 10 loads scene 12, so in both
		// cases the scene index is the level number plus two.
		Do("LiveMenu.levelLoad8", "wait 1.9");
		Assert.True(Shown("loadingImg") && Application.loadedLevel == 0);
		Do("wait 0.1");
		Assert.Equal(0.255f, Obj("LoadingBarFG").transform.localScale.x, 3);
		Do("wait 0.2");
		Assert.Equal(10, Application.loadedLevel);
		Start(0);
		Do("LiveMenu.levelLoad10", "wait 2.5");
		Assert.Equal(12, Application.loadedLevel);
	}

	[Fact]
	public void SeenStoryLoadsLevelOne()
	{
		PlayerPrefs.SetString("pehliBar", "han");
		Start(0);
		Do("LiveMenu.StoryFunc", "wait 2.5");
		Assert.Equal(1, Application.loadedLevel);
	}

	[Fact]
	public void MoreGamesOpensTheDeveloperPage()
	{
		Start(0);
		// Opening the link is expected to show up on the console as an open line, and Console.Out
		// is put back in finally so that a failing press cannot leave later tests writing into
		// this buffer.
		StringWriter output = new StringWriter();
		TextWriter console = Console.Out;
		Console.SetOut(output);
		try {
			Do("LiveMenu.moregames");
		} finally {
			Console.SetOut(console);
		}
		Assert.Contains("open https://", output.ToString());
		Assert.Contains("developer?id=", output.ToString());
	}
}
