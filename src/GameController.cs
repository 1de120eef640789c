/*
 * Runs the in-level flow of one scene. Start resets match state and builds the screen-relative
 * button rects, and UI handlers (store, weapon, zoom, pause, resume, next, restart, menu) switch
 * dialogs, cameras and on-screen controls. Pausing and opening the store or weapon panel freeze
 * play by setting Time.timeScale to 0, while resume, next, restart and menu set it back to 1. Many
 * flags are static and shared with FireButton, Store, StatsControl and LiveMenu. Statics outlive
 * scene loads, so Start clears most of them each time a scene begins. Arrow and coin totals carry
 * over between scenes through PlayerPrefs keys written in next and restart.
 */
using UnityEngine;
using System;
using UnityEngine.SocialPlatforms;
using UnityEngine.SceneManagement;

[Serializable]
public class GameController : MonoBehaviour 
{
	/// <summary>
	/// Read by StatsControl.Start in scene 1: when it is zero the killed-enemy count is cleared,
	/// otherwise that count carries over.
	/// </summary>
	public static int gemCounter ;
	public GameObject tip1;
	public GameObject tip2;
	public GameObject tip3;
	public GameObject tip4;
	/// <summary>
	/// The six melee models that weaponChange switches between, plus the dialogs that Start hides
	/// and the handlers show or hide.
	/// </summary>
	public GameObject hoseTrigger,katana,axe,sword,hammer,mace,skull,pauseDialog,levelFailDialog,levelClearDialog;
	public Store store;
	public GameObject healthBar,pausebtn,storebtn,zoombtn,weaponbtn;
	public AnimationClip dieAnim;
	public GameObject storeGrafix,weaponGrafix,TopBar,ReviveNow;
	public bool isRevive;
	public GameObject playerCam;
	public GameObject storeCam;
	public static bool getHit;
	public bool Once;
	public static bool isGUI;
	public static bool unitAdBool;
	public bool levelComplete,levelFailAds;
	public static bool levelFailed;
	public static int totalArrows;
	public Texture CoinsTexture;
	public CapsuleCollider playerCapsule;
	public Texture2D targetPointer;
	private Rect crossRect ;
	private Rect crossRectH;
	public GUISkin guiSkin;
	public Texture texPause;
	public Texture texBG;
	public static bool isPause;
	public Texture texSnipper,FireTexture,FireTextureHover;
	/// <summary>
	/// Start sets this to 1000 in every scene.
	/// </summary>
	public static float MAX_HEALTH;
	public static int coinsTotal,XpTotal;
	public int timeReload;
	public bool isDeathAds;
	public bool LevelClearAds;
	public bool isPauseAds = true;
	public GUITexture joystick;
	public GameObject touchpad;
	public GUITexture roundTex;
	public GameObject fireButton;
	public GameObject level;
	public static bool isSnipper;

	public GameObject playerRagdoll;
	public static int score = 0; 
	private int bestScore = 0; 
	public static bool playerDeath;

	public static bool onDeath;

	public static bool missionComplete ;

	public AudioClip buttonClick,playerRunSound,HorseRunSound;
	public bool isRun; 

	//Timer
	// For the timer
	string textTime;
	int minutes;
	int seconds;
	int fraction;
	public GUIStyle timerStyle;
	
	/// <summary>
	/// Static, so it would survive a scene load; Start resets it to 0.
	/// </summary>
	public static int myTimer = 0;
	
	private int currentTime = 0;

	/// <summary>
	/// rectPause, rectFire and rectSniper hold the rect currently in use, and HoverControl swaps
	/// each between its Normal and Hover variant built in Start.
	/// </summary>
	public Rect rectPause,rectPauseNormal,rectPauseHover,rectFire,rectFireNormal,rectFireHover,rectSniper,rectSniperNormal,rectSniperHover;
	/// <summary>
	/// Start sets this to 0 and next sets it to 1 just before leaving the level.
	/// </summary>
	public static int levelselectioncount ;

	public GameObject gameoverreason1,gameoverreason2;

	void Start () 
	{
		myTimer = 0;
		levelselectioncount = 0; // default value is zero;
		isRun = true;
		isRevive = false;
		pauseDialog.SetActive(false);
		levelFailDialog.SetActive(false);
		levelClearDialog.SetActive(false);
	
		// Box half the pointer texture's size, near screen centre and nudged right by 1.002. For a
		// 1000x600 screen and a 64x64 texture: width 32, x = (1002-32)/2 = 485, y = (600-32)/2 =
		// 284.
		crossRect = new Rect ((Screen.width * 1.002f - targetPointer.width / 2) / 2, (Screen.height - targetPointer.height / 2) / 2, targetPointer.width / 2, targetPointer.height / 2);
		// Same size, shifted left by 0.995 and up by 0.795; with the numbers above, y = (477-32)/2
		// = 222.5.
		crossRectH = new Rect ((Screen.width * 0.995f - targetPointer.width / 2) / 2, (Screen.height * 0.795f - targetPointer.height / 2) / 2, targetPointer.width / 2, targetPointer.height / 2);
		
		totalArrows = 10;
		// Pause and sniper rects are sized from Screen.height so they stay square, and fire rects
		// are sized from Screen.width. At 1000x600, pause is 60x60 at (885,21) and its hover is
		// 84x84 at (870,15), a larger box grown up and left over the same spot.
		rectPauseNormal = new Rect (Screen.width * 0.885f, Screen.height * 0.035f , Screen.height * 0.1f,Screen.height * 0.1f);
		rectPauseHover = new Rect (Screen.width * 0.87f, Screen.height * 0.025f , Screen.height * 0.14f,Screen.height * 0.14f);
		rectFireNormal = new Rect (Screen.width * 0.845f, Screen.height * 0.747f , Screen.width * 0.14f,Screen.width * 0.14f);
		rectFireHover = new Rect (Screen.width * 0.83f, Screen.height * 0.72f , Screen.width * 0.18f,Screen.width * 0.17f);
		rectSniperNormal = new Rect (Screen.width * 0.8f, Screen.height * 0.45f , Screen.height * 0.18f,Screen.height * 0.18f);
		rectSniperHover = new Rect (Screen.width * 0.79f, Screen.height * 0.43f , Screen.height * 0.22f,Screen.height * 0.22f);
        levelComplete = true;
		levelFailAds=true;
		Once = true;
        // Only scenes 7 and 9 start with isGUI on; resume later sets it on in any scene.
        if (Application.loadedLevel == 7 || Application.loadedLevel == 9)
        {
			isGUI = true;
		}
		else 
			isGUI = false;
		LevelClearAds = true;
		isDeathAds = true;

		AudioListener.volume = 1;

		PlayerPrefs.SetInt("selectlevel",1);
		PlayerPrefs.Save();
		isPauseAds = true;
		levelFailed = false;
		Time.timeScale = 1;
		coinsTotal = 0;
		XpTotal = 0;

		//A little rendundant but we want to make sure every thing is setup fine.
		minutes = 0;
		seconds = 0;
		fraction = 0;
		
		timerStyle.fontSize = (int)(Screen.width * 0.05f);
		timerStyle.normal.textColor = Color.white;

		//Player
		playerDeath  = false;
		missionComplete = false;
		joystick.enabled = true;
		touchpad.SetActive (true);
		fireButton.SetActive (true);
		onDeath = false;
		isPause = false;
		score = 0;
		MAX_HEALTH = 1000;
		// Deferred by half a second, so FireButton.enableHorse is read after that delay rather
		// than during Start.
		Invoke("colliderSet", 0.5f);
		// With no melee weapon counted the zoom button shows. Otherwise it is hidden, except in
		// scene 4, where its scene state is left alone.
		if (Store.weaponCount == 0) {
			zoombtn.SetActive(true);
		}else if (Application.loadedLevel !=4){
			zoombtn.SetActive(false);
		}
		
		// Ads

		if (PlayerPrefs.GetString ("adsBlock") != "yes") {
			PlayerPrefs.SetInt ("menu", 1);
			PlayerPrefs.Save ();
		}
	}

	/// <summary>
	/// In horse mode, raises only the capsule centre's y to 1.59, keeping x and z, and hides the
	/// weapon button.
	/// </summary>
	void colliderSet()
	{
		if (FireButton.enableHorse)
		{
			Vector3 center = playerCapsule.center;
			center.y = 1.59f;
			playerCapsule.center = center;
			weaponbtn.SetActive(false);
		}

	}

	public void practice()
	{
		Application.LoadLevel (9);
	}
	
	public void runAgain()
	{
		isRun = true;
	}

	/// <summary>
	/// Hides the first reason when no arrows remain (zero or below) and the second reason in every
	/// scene except 9.
	/// </summary>
	public void levelfailfunc()
	{
		if (StatsControl.noOfArrows <= 0) {
						gameoverreason1.SetActive (false);
				}
		levelFailed = true;
		
		if (Application.loadedLevel != 9) {
						gameoverreason2.SetActive (false);
				}
		levelFailed = true;
		
	}
	
	
	public void DeathDialogueBox()
	{
		onDeath = true;
	}

	/// <summary>
	/// Input.mousePosition has its origin at the bottom left and GUI rects at the top left, so y is
	/// flipped. On a 600-high screen, mouse y 560 becomes 40, inside the pause rect (21 to 81). A
	/// touch must also be down, so a mouse alone keeps the Normal rects.
	/// </summary>
	void HoverControl()
	{
		//if normal hit on pause btn
		if (rectPause.Contains (new Vector2 (Input.mousePosition.x, Screen.height - Input.mousePosition.y))
		    && Input.touchCount > 0) {
			rectPause = rectPauseHover;
		} else {
			rectPause = rectPauseNormal;
		}
		// if normal hit on Fire btn
		if (rectFire.Contains (new Vector2 (Input.mousePosition.x, Screen.height - Input.mousePosition.y))
		    && Input.touchCount > 0) {
			rectFire = rectFireHover;
		} else {
			rectFire = rectFireNormal;
		}
		//if normal hit on sniper btn
		if (rectSniper.Contains (new Vector2 (Input.mousePosition.x, Screen.height - Input.mousePosition.y))
		    && Input.touchCount > 0) {
			rectSniper = rectSniperHover;
		} else {
			rectSniper = rectSniperNormal;
		}
	}

	/// <summary>
	/// The click plays only when MusicOn holds exactly "True". Opening the store also closes the
	/// fail dialog and clears levelFailed.
	/// </summary>
	public void StoreBtnFunc()
	{
		if(PlayerPrefs.GetString("MusicOn") == "True") 
			GetComponent<AudioSource>().PlayOneShot(buttonClick, 0.2f);

		TopBar.SetActive (false);
		storeGrafix.SetActive (true);
		storeCam.SetActive (true);
		playerCam.SetActive (false);
		levelFailDialog.SetActive(false);
		levelFailed = false;
		Time.timeScale = 0;
		tip1.SetActive(false);
		tip2.SetActive(false);
		tip3.SetActive(false);
		tip4.SetActive(false);
		PlayerPrefs.SetInt ("menu", 1);
		PlayerPrefs.Save ();
		AudioListener.volume = 1;
	}

	/// <summary>
	/// Same freeze and camera swap as the store, but the fail dialog, levelFailed and the tips are
	/// left as they are.
	/// </summary>
	public void WeaponBtnFunc()
	{
		if(PlayerPrefs.GetString("MusicOn") == "True") 
			GetComponent<AudioSource>().PlayOneShot(buttonClick, 0.2f);

		TopBar.SetActive (false);
		weaponGrafix.SetActive (true);
		storeCam.SetActive (true);
		playerCam.SetActive (false);
		Time.timeScale = 0;
	}
	
	/// <summary>
	/// One press steps bow, katana, axe, sword, hammer, mace, skull. The pref checked in each
	/// branch belongs to the next weapon; if it is not "true" the counter drops to 0, so the
	/// following press returns to the bow. Example with only "axe" set: bow, then katana, then axe
	/// (the "sword" check resets), then bow.
	/// </summary>
	public void weaponChange()
	{
		if(PlayerPrefs.GetString("MusicOn") == "True") 
			GetComponent<AudioSource>().PlayOneShot(buttonClick, 0.2f);

		//first bow will be selected if no swords are active
		if (Store.weaponCount == 0) {
			FireButton.swordSelected = !FireButton.swordSelected;
			FireButton.bowSelected = !FireButton.bowSelected;
			//enabling shooting animaton
			FireButton.ShootAnim = !FireButton.ShootAnim;
			isSnipper = false;
			Store.weaponCount = 0;
						
				}

		// After this increment the counter picks the branch: 1 to 6 map to katana, axe, sword,
		// hammer, mace and skull.
		Store.weaponCount++;
		
		if (FireButton.bowSelected) 
		{
				skull.SetActive(false);
				mace.SetActive(false);
				hammer.SetActive(false);
				sword.SetActive(false);
				axe.SetActive(false);
				katana.SetActive(false);
				zoombtn.SetActive(true);
				FireButton.isSpeedOne = true;
				FireButton.isZero = false;
				// Leaving the counter at 0 makes the next press flip the flags back to melee and
				// land on katana.
				Store.weaponCount = 0;
		} 
		else 
		{
			if (Store.weaponCount == 1) { // katana sword if not unlocked break load old sword
				skull.SetActive(false);
				mace.SetActive(false);
				hammer.SetActive(false);
				sword.SetActive(false);
				axe.SetActive(false);
				katana.SetActive(true);
				if (PlayerPrefs.GetString ("axe") != "true") {
					Store.weaponCount = 0;
				}
			}
			else if (Store.weaponCount == 2) {// axe is beofr katana because of the way its enabled diabled in store script 
				//START FROM 3 IN THE STORE.SCRIPT
				if (PlayerPrefs.GetString ("sword") != "true") {
					
					Store.weaponCount = 0;
				}
				skull.SetActive(false);
				mace.SetActive(false);
				hammer.SetActive(false);
				sword.SetActive(false);
				katana.SetActive(false);
				axe.SetActive(true);
				
			}else if (Store.weaponCount == 3) {
				if (PlayerPrefs.GetString ("hammer") != "true") {
					
					Store.weaponCount = 0;
				}
				skull.SetActive(false);
				mace.SetActive(false);
				hammer.SetActive(false);
				axe.SetActive(false);
				katana.SetActive(false);
				sword.SetActive(true);
				
			}else if (Store.weaponCount == 4) {
				if (PlayerPrefs.GetString ("mace") != "true") {
					
					Store.weaponCount = 0;
				}
				
				skull.SetActive(false);
				mace.SetActive(false);	
				hammer.SetActive(false);
				sword.SetActive(false);
				axe.SetActive(false);
				katana.SetActive(false);
				hammer.SetActive(true);
				
				
			}else if (Store.weaponCount == 5) {
				if (PlayerPrefs.GetString ("skull") != "true") {
					
					Store.weaponCount = 0;
				}
				skull.SetActive(false);
				hammer.SetActive(false);
				sword.SetActive(false);	
				axe.SetActive(false);
				katana.SetActive(false);
				mace.SetActive(true);
			}else if (Store.weaponCount == 6) {
				mace.SetActive(false);
				hammer.SetActive(false);
				sword.SetActive(false);	
				axe.SetActive(false);
				katana.SetActive(false);
				skull.SetActive(true);
				Store.weaponCount = 0;
				
			}
			zoombtn.SetActive(false);
			// Finds "ArcherPlayer" by name on each call and blends to swordStance over 0.2
			// seconds, stopping other clips.
			GameObject.Find("ArcherPlayer").animation.CrossFade("swordStance",0.2f, PlayMode.StopAll);
			
		}
	}
	
	public void Zoom()
	{
		if(PlayerPrefs.GetString("MusicOn") == "True") 
			GetComponent<AudioSource>().PlayOneShot(buttonClick, 0.2f);

		// weaponChange clears this whenever the flags toggle at counter 0.
		isSnipper = !isSnipper;
	}
	
	/// <summary>
	/// Freezes time, mutes everything through AudioListener.volume 0 and hides all touch controls
	/// and tips; resume reverses each of these.
	/// </summary>
	public void pauseButton()
	{
		if(PlayerPrefs.GetString("MusicOn") == "True") 
			GetComponent<AudioSource>().PlayOneShot(buttonClick, 0.2f);
		isPause = true;
		pauseDialog.SetActive(true);
		Time.timeScale = 0;
		AudioListener.volume = 0f;
		touchpad.SetActive (false);
		fireButton.SetActive (false);
		pausebtn.SetActive(false);
		storebtn.SetActive(false);
		zoombtn.SetActive(false);
		weaponbtn.SetActive(false);
		roundTex.enabled = false;
		joystick.enabled = false;
		tip1.SetActive(false);
		tip2.SetActive(false);
		tip3.SetActive(false);
		tip4.SetActive(false);
		if (PlayerPrefs.GetString ("adsBlock") != "yes") {
			PlayerPrefs.SetInt ("pause", 1);
			PlayerPrefs.Save ();
		}
		TopBar.SetActive(false);
	}
	
	/// <summary>
	/// Each listed scene adds 1000 coins and sets levelselectioncount to 1. Scenes 8 and 2 load
	/// "MainMenu" by name, the others scene 0. Any other scene loads nothing here but still runs
	/// the arrow and coin saves below.
	/// </summary>
	public void next()
	{
		if(PlayerPrefs.GetString("MusicOn") == "True") 
			GetComponent<AudioSource>().PlayOneShot(buttonClick, 0.2f);

		Time.timeScale = 1;
		AudioListener.volume = 1;
		missionComplete = false;
		pauseDialog.SetActive(false);
		levelFailDialog.SetActive(false);
		levelClearDialog.SetActive(false);
		TopBar.SetActive(true);

		if (Application.loadedLevel == 8) {
			levelselectioncount =1;							
			Application.LoadLevel ("MainMenu");
			StatsControl.noOfCoins +=1000;
				}
		else if (Application.loadedLevel == 2) {
			levelselectioncount =1;							
			Application.LoadLevel ("MainMenu");
			StatsControl.noOfCoins +=1000;
		}
		else if (Application.loadedLevel == 3)
		{
			levelselectioncount =1;							
			Application.LoadLevel (0);
			StatsControl.noOfCoins +=1000;
		}else if (Application.loadedLevel == 4)
		{
			levelselectioncount =1;							
			Application.LoadLevel (0);
			StatsControl.noOfCoins +=1000;
			levelComplete = true;
		}
		else if (Application.loadedLevel == 5)
		{
			levelselectioncount =1;							
			Application.LoadLevel (0);
			StatsControl.noOfCoins +=1000;
			levelComplete = true;
		}
		else if (Application.loadedLevel == 6)
		{
			levelselectioncount =1;							
			Application.LoadLevel (0);
			StatsControl.noOfCoins +=1000;
			levelComplete = true;
		}
		else if (Application.loadedLevel == 7)
		{
			levelselectioncount =1;							
			Application.LoadLevel (0);
			StatsControl.noOfCoins +=1000;
			levelComplete = true;
		}
		else if (Application.loadedLevel == 10)
		{
			levelselectioncount =1;							
			Application.LoadLevel (0);
			StatsControl.noOfCoins +=1000;
			levelComplete = true;
		}
		else if (Application.loadedLevel == 11)
		{
			levelselectioncount =1;							
			Application.LoadLevel (0);
			StatsControl.noOfCoins +=1000;
			levelComplete = true;
		}

		// Saved arrows below 24 are raised to 24 here; restart() raises those below 12 to 12. For
		// example, saved 10 gives 24 on next and 12 on restart; saved 30 is kept by both.
		if (PlayerPrefs.GetInt ("noOfArrowss") <24) {
						StatsControl.noOfArrows=24;
			PlayerPrefs.SetInt ("noOfArrowss",StatsControl.noOfArrows);
						PlayerPrefs.Save ();
				} else
						StatsControl.noOfArrows = PlayerPrefs.GetInt ("noOfArrowss");
		// The saved total includes the 1000 just added.
		PlayerPrefs.SetInt ("totalCoins",StatsControl.noOfCoins);
		PlayerPrefs.Save ();
	}
	
	/// <summary>
	/// Scenes 3 and 6 reload themselves just as the default branch does, scene 8 loads scene 1
	/// instead, and every other scene reloads itself.
	/// </summary>
	public void restart()
	{
		if(PlayerPrefs.GetString("MusicOn") == "True") 
			GetComponent<AudioSource>().PlayOneShot(buttonClick, 0.2f);

		Time.timeScale = 1;
		AudioListener.volume = 1;

		levelFailed = false;
		missionComplete = false;
		pauseDialog.SetActive(false);
		levelFailDialog.SetActive(false);
		levelClearDialog.SetActive(false);
		TopBar.SetActive(true);

		if (Application.loadedLevel == 3) {
						Application.LoadLevel (3);
				}
		
		
		else if (Application.loadedLevel == 6) {
						Application.LoadLevel (6);
				}else if (Application.loadedLevel == 8) {
						Application.LoadLevel (1);
				} else
						Application.LoadLevel (Application.loadedLevel);

		if (PlayerPrefs.GetInt ("noOfArrowss") <12) {
						StatsControl.noOfArrows=12;
			PlayerPrefs.SetInt ("noOfArrowss",StatsControl.noOfArrows);
						PlayerPrefs.Save ();
				} else
						StatsControl.noOfArrows = PlayerPrefs.GetInt ("noOfArrowss");
		// Control is re-enabled so the reloaded level accepts input.
		FireButton.control = true;
		if (PlayerPrefs.GetString ("adsBlock") != "yes") {
			PlayerPrefs.SetInt ("menu", 1);
			PlayerPrefs.Save ();
		}

	}
	
	public void menu()
	{
		if(PlayerPrefs.GetString("MusicOn") == "True") 
			GetComponent<AudioSource>().PlayOneShot(buttonClick, 0.2f);
		Time.timeScale = 1;
		AudioListener.volume = 1;
		Application.LoadLevel (0);
		// Set here so the menu scene can read it after scene 0 loads.
		LiveMenu.isLevelSelect = true;
		levelFailed = false;
		missionComplete = false;
		pauseDialog.SetActive(false);
		levelFailDialog.SetActive(false);
		levelClearDialog.SetActive(false);
		TopBar.SetActive(true);
		FireButton.control=true;
		levelComplete = true;

		if (PlayerPrefs.GetString ("adsBlock") != "yes") {
			PlayerPrefs.SetInt ("menu", 1);
			PlayerPrefs.Save ();
		}
	}
	
	public void resume()
	{
		if(PlayerPrefs.GetString("MusicOn") == "True") 
			GetComponent<AudioSource>().PlayOneShot(buttonClick, 0.2f);
		AudioListener.volume = 1;

		touchpad.SetActive (true);
		fireButton.SetActive (true);
		Time.timeScale = 1;
		isGUI = true;
		isPause = false;
		pauseDialog.SetActive(false);
		pausebtn.SetActive(true);
		storebtn.SetActive(true);
		// Shown only with the bow, as weaponChange does.
		zoombtn.SetActive(FireButton.bowSelected);

		// In horse mode the weapon button stays hidden, as colliderSet leaves it.
		if(!FireButton.enableHorse)
			weaponbtn.SetActive(true);
		roundTex.enabled = true;
		joystick.enabled = true;
		TopBar.SetActive (true);

		if (PlayerPrefs.GetString ("adsBlock") != "yes") {
			PlayerPrefs.SetInt ("menu", 1);
			PlayerPrefs.Save ();
		}
	}
	
	/// <summary>
	/// Sets the flag that next, restart and menu clear again.
	/// </summary>
	public void okbuttonfunc()
	{
		missionComplete = true;
	}
}
