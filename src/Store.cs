/*
 * Runs an in-game shop whose catalogue is seven items indexed 0 to 6 by the static shownItem: a
 * health kit, a quiver of arrows, and five weapons (axe, sword, hammer, mace, skull). Button
 * handlers only change shownItem or toggle panels, and Update redraws the shown item every frame:
 * it moves the selection markers, sets the price, and picks the buy or owned button from
 * PlayerPrefs flags. Purchases, video rewards and bundle grants write counts into StatsControl
 * statics and persist them through PlayerPrefs. Bundle buttons only store a "yes" flag, and the
 * next Update applies each bundle once. Leaving the store by Escape or backFunc restores the
 * player camera and the time scale.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class Store : MonoBehaviour {
	/// <summary>
	/// Panels and buttons toggled by the handlers; storeGrafix is the main store panel, hidden
	/// while bndlPkg, noEnghCoins or getFree is shown and shown again when they close.
	/// </summary>
	public GameObject ReviveNow,leftBtn,rightBtn,healthBtn,quiverBtn,axeBtn,swordBtn,hammerBtn,maceBtn,skullBtn,buyBtn,equippedBtn,equipped,settings,health,quiver,axe,sword,hammer,mace,skull,storeGrafix,topBar,playerCam,storeCam,bndlPkg,noEnghCoins,getFree,ReviveDialog;
	public GameController gameController;
	/// <summary>
	/// Static, so it outlives this component; equipedGet sets it to the shown item's index, Update
	/// shows the equipped marker when it equals the current weapon index 2 to 6, and each exit from
	/// the store lowers it by one.
	/// </summary>
	static public int weaponCount = 0;
	public Text priceText,noEnoughCoins;
	/// <summary>
	/// check is set by Buy when no purchase branch applied and is consumed by the next Update,
	/// which then opens the not-enough-coins panel; check1 is only reset in Start.
	/// </summary>
	public bool check=false,check1=false;
	/// <summary>
	/// Index 0 to 6 of the item on display, shared statically by every Store instance; the item
	/// buttons set it directly and the arrow buttons step it with wrap-around.
	/// </summary>
	static public int shownItem;
	/// <summary>
	/// Markers whose local positions Update moves under the shown item, with coordinates fixed per
	/// case.
	/// </summary>
	public GameObject healthselection, weaponsselection, weaponsselection2, weaponsselection3;

	/// <summary>
	/// Each time the component starts, the shop opens on item 3 (the sword) and both flags are
	/// cleared.
	/// </summary>
	void Start(){ check = false;
				check1 = false;

				shownItem = 3;
}

	/// <summary>
	/// Reward callback that grants only on a completed view: it closes the getFree panel, reopens
	/// the store and gives the shown item without charging coins, saving the new count at once.
	/// </summary>
	public virtual void onMediaFinished(bool viewCompleted){
		if (viewCompleted) {
			getFree.SetActive(false);
			storeGrafix.SetActive(true);

			if(shownItem==0){
				StatsControl.noOfHealthkit++;
				PlayerPrefs.SetInt ("noOfHealthKit", StatsControl.noOfHealthkit);
				PlayerPrefs.Save ();
			}
			else if(shownItem==1){
				// Same twelve-arrow amount that Buy gives for the quiver.
				StatsControl.noOfArrows+=12;
				PlayerPrefs.SetInt ("noOfArrowss", StatsControl.noOfArrows);
				PlayerPrefs.Save ();
			}
			else if(shownItem==2){
				// Each weapon raises the shared noOfSwords count and sets its own ownership flag,
				// which Update reads to swap buyBtn for equippedBtn.
				StatsControl.noOfSwords++;
				PlayerPrefs.SetInt ("noOfSwords", StatsControl.noOfSwords);
				PlayerPrefs.SetString ("axe", "true");
				PlayerPrefs.Save ();
			}
			else if(shownItem==3){
				StatsControl.noOfSwords++;
				PlayerPrefs.SetInt ("noOfSwords", StatsControl.noOfSwords);
				PlayerPrefs.SetString ("sword", "true");
				PlayerPrefs.Save ();
			}
			else if(shownItem==4){
				StatsControl.noOfSwords++;
				PlayerPrefs.SetInt ("noOfSwords", StatsControl.noOfSwords);
				PlayerPrefs.SetString ("hammer", "true");
				PlayerPrefs.Save ();
			}
			else if(shownItem==5){
				StatsControl.noOfSwords++;
				PlayerPrefs.SetInt ("noOfSwords", StatsControl.noOfSwords);
				PlayerPrefs.SetString ("mace", "true");
				PlayerPrefs.Save ();
			}
			else if(shownItem==6){
				StatsControl.noOfSwords++;
				PlayerPrefs.SetInt ("noOfSwords", StatsControl.noOfSwords);
				PlayerPrefs.SetString ("skull", "true");
				PlayerPrefs.Save ();
			}


		}

	}

	/// <summary>
	/// Runs every frame, so the display, the pending check flag and any bundle grants take effect
	/// on the frame after a button handler changes state.
	/// </summary>
	void Update(){

		// Escape closes the store only when the bundle, not-enough-coins, free-item and revive
		// panels are all hidden; otherwise the key does nothing here.
		if (Input.GetKeyUp (KeyCode.Escape) && bndlPkg.activeSelf == false && noEnghCoins.activeSelf == false && getFree.activeSelf == false && ReviveDialog.activeSelf == false) {
						// With the bow selected and weaponCount not zero, the three FireButton
						// flags are flipped together; the test uses weaponCount before the
						// decrement below.
						if (FireButton.bowSelected && weaponCount != 0) {
								FireButton.swordSelected = !FireButton.swordSelected;
								FireButton.bowSelected = !FireButton.bowSelected;
								FireButton.ShootAnim = !FireButton.ShootAnim;
						}

			// Same exit steps as backFunc, without its scene 9 controls restore, its ads
			// preference and its sniper flag reset.
			weaponCount=weaponCount-1;
		storeGrafix.SetActive (false);
		topBar.SetActive (true);
		 playerCam.SetActive (true);
	// Outside scene 0 the game controller refreshes the weapon; in scene 0 the settings object is
	// shown instead.
	if (Application.loadedLevel != 0)
		gameController.weaponChange ();
	else {
		settings.SetActive (true);
		 
	}
		storeCam.SetActive (false);
		Time.timeScale = 1;
		}
		// Redraws the item at shownItem; a value outside 0 to 6 matches no case and leaves the
		// last display unchanged.
		switch (shownItem) {
		case 0:
			// Health kit: price 1000, always buyable, so buyBtn stays on and neither owned nor
			// equipped marker shows.
			healthselection.transform.localPosition = new Vector3(-230.0f, -200.3f,0.0f);
			weaponsselection.transform.localPosition = new Vector3(-239.0f, -216.0f,0.0f);
			weaponsselection2.transform.localPosition= new Vector3(-296.0f, -211.0f,0.0f);
			weaponsselection3.transform.localPosition= new Vector3(-254.0f, -208.0f,0.0f);
			skull.SetActive(false);
			health.SetActive (true);
			quiver.SetActive (false);
			axe.SetActive (false);
			sword.SetActive (false);
			hammer.SetActive (false);
			mace.SetActive (false);
			
			priceText.text = "$ 1000";
			buyBtn.SetActive (true);
			equippedBtn.SetActive (false);
			equipped.SetActive (false);
			break;
		case 1:
			// Quiver: price 600, repeatable like the health kit, so the same button state applies.
			healthselection.transform.localPosition = new Vector3(-146f, -199.8f,0.0f);
			weaponsselection.transform.localPosition = new Vector3(-157f, -216.0f,0.0f);
			weaponsselection2.transform.localPosition= new Vector3(-203f, -211.0f,0.0f);
			weaponsselection3.transform.localPosition= new Vector3(-167f, -208.0f,0.0f);
			skull.SetActive(false);
			health.SetActive (false);
			quiver.SetActive (true);
			axe.SetActive (false);
			sword.SetActive (false);
			hammer.SetActive (false);
			mace.SetActive (false);
			priceText.text="$ 600";
			buyBtn.SetActive (true);
			equippedBtn.SetActive (false);
			equipped.SetActive (false);
			break;
		case 2:
			healthselection.transform.localPosition = new Vector3(-66.9f, -199.8f,0.0f);
			weaponsselection.transform.localPosition = new Vector3(-79.0f, -216.0f,0.0f);
			weaponsselection2.transform.localPosition= new Vector3(-110.0f, -211.0f,0.0f);
			weaponsselection3.transform.localPosition= new Vector3(-80.0f, -208.0f,0.0f);
			skull.SetActive(false);
			health.SetActive (false);
			quiver.SetActive (false);
			axe.SetActive (true);
			sword.SetActive (false);
			hammer.SetActive (false);
			mace.SetActive (false);
			priceText.text="$ 3000";
			// An axe flag of "true" hides buyBtn and shows equippedBtn; any other stored value, or
			// a missing key, keeps buyBtn.
			if (PlayerPrefs.GetString("axe")== "true") {
							buyBtn.SetActive (false);
							equippedBtn.SetActive (true);
				
						} else {
							buyBtn.SetActive (true);
							equippedBtn.SetActive (false);
						}
						// The equipped marker shows only when weaponCount equals this item's
						// index; e.g. after equipedGet on the axe, weaponCount is 2 and the marker
						// appears.
						if(weaponCount==2)
							equipped.SetActive (true);
						else
							equipped.SetActive (false);
			break;
		case 3:
			// Sword, hammer, mace and skull below follow the axe pattern, each with its own flag,
			// price and index 3 to 6.
			healthselection.transform.localPosition = new Vector3(12.2f, -199.8f,0.0f);
			weaponsselection.transform.localPosition = new Vector3(3.0f, -216.0f,0.0f);
			weaponsselection2.transform.localPosition= new Vector3(-18.0f, -211.0f,0.0f);
			weaponsselection3.transform.localPosition= new Vector3(5.0f, -208.0f,0.0f);
			skull.SetActive(false);
			health.SetActive (false);
			quiver.SetActive (false);
			axe.SetActive (false);
			sword.SetActive (true);
			hammer.SetActive (false);
			mace.SetActive (false);
			priceText.text="$ 8000";
			if (PlayerPrefs.GetString("sword")== "true") {
							buyBtn.SetActive (false);
							equippedBtn.SetActive (true);
				
						} else {
							buyBtn.SetActive (true);
							equippedBtn.SetActive (false);
				
						}
						if(weaponCount==3)
							equipped.SetActive (true);
						else
							equipped.SetActive (false);
			break;
		case 4:
			healthselection.transform.localPosition = new Vector3(91.3f, -199.8f,0.0f);
			weaponsselection.transform.localPosition = new Vector3(83.0f, -216.0f,0.0f);
			weaponsselection2.transform.localPosition= new Vector3(77.0f, -211.0f,0.0f);
			weaponsselection3.transform.localPosition= new Vector3(92.0f, -208.0f,0.0f);
			skull.SetActive(false);
			health.SetActive (false);
			quiver.SetActive (false);
			axe.SetActive (false);
			sword.SetActive (false);
			hammer.SetActive (true);
			mace.SetActive (false);
			priceText.text="$ 13000";
			if (PlayerPrefs.GetString("hammer")== "true") {
							buyBtn.SetActive (false);
							equippedBtn.SetActive (true);
				
						} else {
							buyBtn.SetActive (true);
							equippedBtn.SetActive (false);
			
						}
						if(weaponCount==4)
							equipped.SetActive (true);
						else
							equipped.SetActive (false);
			break;
		case 5:
			healthselection.transform.localPosition = new Vector3(169.7f, -199.8f,0.0f);
			weaponsselection.transform.localPosition = new Vector3(163.0f, -216.0f,0.0f);
			weaponsselection2.transform.localPosition= new Vector3(173.0f, -211.0f,0.0f);
			weaponsselection3.transform.localPosition= new Vector3(181.0f, -208.0f,0.0f);
			skull.SetActive(false);
			health.SetActive (false);
			quiver.SetActive (false);
			axe.SetActive (false);
			sword.SetActive (false);
			hammer.SetActive (false);
			mace.SetActive (true);
			priceText.text="$ 25000";
			if (PlayerPrefs.GetString("mace")== "true") {
							buyBtn.SetActive (false);
							equippedBtn.SetActive (true);
				
						} else {
							buyBtn.SetActive (true);
							equippedBtn.SetActive (false);
			
						}
						if(weaponCount==5)
							equipped.SetActive (true);
						else
							equipped.SetActive (false);
			break;
		case 6:
			healthselection.transform.localPosition = new Vector3(245.3f, -199.8f,0.0f);
			weaponsselection.transform.localPosition = new Vector3(248.0f, -216.0f,0.0f);
			weaponsselection2.transform.localPosition= new Vector3(266.0f, -211.0f,0.0f);
			weaponsselection3.transform.localPosition= new Vector3(272.0f, -208.0f,0.0f);
				skull.SetActive(true);
				health.SetActive (false);
				quiver.SetActive (false);
				axe.SetActive (false);
				sword.SetActive (false);
				hammer.SetActive (false);
				mace.SetActive (false);

				priceText.text = "$ 30000";
				if (PlayerPrefs.GetString ("skull")== "true") {
								buyBtn.SetActive (false);
								equippedBtn.SetActive (true);
				
						} else {
								buyBtn.SetActive (true);
								equippedBtn.SetActive (false);
			
						}
						if(weaponCount==6)
							equipped.SetActive (true);
						else
							equipped.SetActive (false);
			break;
		}

		// Opens the not-enough-coins panel on the frame after a failed Buy and clears the flag, so
		// it opens once per attempt.
		if (check) {
			noEnghCoins.SetActive (true);
			storeGrafix.SetActive (false);
			check=false;
		}
		// A bundle is applied only while its button flag is "yes" and its pkg flag is not yet
		// "purchased", so it runs once even though Update repeats every frame.
		if (PlayerPrefs.GetString ("bundle1") == "yes" && PlayerPrefs.GetString ("pkg1") != "purchased") {
						bndlPkg.SetActive (false);
						storeGrafix.SetActive (true);
			// noOfSwords grows only for weapons not already owned; e.g. owning just the axe,
			// bundle 1 adds 2.
			if(PlayerPrefs.GetString("sword")!="true")
				StatsControl.noOfSwords++;
			if(PlayerPrefs.GetString("axe")!="true")
				StatsControl.noOfSwords++;
			if(PlayerPrefs.GetString("hammer")!="true")
				StatsControl.noOfSwords++;
			PlayerPrefs.SetString("sword","true");
			PlayerPrefs.SetString("axe","true");
			PlayerPrefs.SetString("hammer","true");
			// Marking the package purchased before saving stops this block from granting the coins
			// again on the next frame.
			PlayerPrefs.SetString("pkg1", "purchased");
			
			// Coins are added on top of the weapons: 4000 here, 7000 for bundle 2, 10000 for
			// bundle 3.
			StatsControl.noOfCoins = StatsControl.noOfCoins + 4000;
			PlayerPrefs.SetInt ("totalCoins", StatsControl.noOfCoins);
			PlayerPrefs.Save ();

		}
		// Bundle 2 grants the mace and skull under the same once-only guard.
		if (PlayerPrefs.GetString ("bundle2") == "yes"&& PlayerPrefs.GetString ("pkg2") != "purchased") {
						bndlPkg.SetActive (false);
						storeGrafix.SetActive (true);
			if(PlayerPrefs.GetString("mace")!="true")
				StatsControl.noOfSwords++;
			if(PlayerPrefs.GetString("skull")!="true")
				StatsControl.noOfSwords++;
			PlayerPrefs.SetString("mace","true");
			PlayerPrefs.SetString("skull","true");
			PlayerPrefs.SetString("pkg2", "purchased");
			
			StatsControl.noOfCoins = StatsControl.noOfCoins + 7000;
			PlayerPrefs.SetInt ("totalCoins", StatsControl.noOfCoins);
			PlayerPrefs.Save ();
			
		}
		// Bundle 3 covers all five weapons; any already owned, including those from earlier
		// bundles, add nothing to noOfSwords.
		if (PlayerPrefs.GetString ("bundle3") == "yes"&& PlayerPrefs.GetString ("pkg3") != "purchased") {
						bndlPkg.SetActive (false);
						storeGrafix.SetActive (true);
			if(PlayerPrefs.GetString("sword")!="true")
				StatsControl.noOfSwords++;
			if(PlayerPrefs.GetString("axe")!="true")
				StatsControl.noOfSwords++;
			if(PlayerPrefs.GetString("hammer")!="true")
				StatsControl.noOfSwords++;
			if(PlayerPrefs.GetString("mace")!="true")
				StatsControl.noOfSwords++;
			if(PlayerPrefs.GetString("skull")!="true")
				StatsControl.noOfSwords++;
			
			PlayerPrefs.SetString("sword","true");
			PlayerPrefs.SetString("axe","true");
			PlayerPrefs.SetString("hammer","true");
			PlayerPrefs.SetString("mace","true");
			PlayerPrefs.SetString("skull","true");
			PlayerPrefs.SetString("pkg3", "purchased");
			
			StatsControl.noOfCoins = StatsControl.noOfCoins + 10000;
			PlayerPrefs.SetInt ("totalCoins", StatsControl.noOfCoins);
			PlayerPrefs.Save ();
			
		}


	}
	/// <summary>
	/// Marks the shown item as equipped by copying its index into weaponCount, except in scene 4,
	/// where nothing changes.
	/// </summary>
	public virtual void equipedGet(){
		if (Application.loadedLevel != 4) {
			equipped.SetActive (true);
						weaponCount = shownItem;
				}

	}
	/// <summary>
	/// Opens the bundle panel over the store; bundlePkgFromBuy also closes the not-enough-coins
	/// panel.
	/// </summary>
	public virtual void bundlePkg(){
		bndlPkg.SetActive (true);
		storeGrafix.SetActive (false);
	}
	public virtual void bundlePkgFromBuy(){
		bndlPkg.SetActive (true);
		storeGrafix.SetActive (false);
		noEnghCoins.SetActive(false);
	}
	/// <summary>
	/// Only records the choice and saves it; the grant itself happens in the next Update.
	/// </summary>
	public virtual void bundle1(){
		bndlPkg.SetActive (false);
		storeGrafix.SetActive (true);
		PlayerPrefs.SetString ("bundle1", "yes");
		PlayerPrefs.Save ();
	}
	public virtual void bundle2(){
		bndlPkg.SetActive (false);
		storeGrafix.SetActive (true);
		PlayerPrefs.SetString ("bundle2", "yes");
		PlayerPrefs.Save ();
	}
	public virtual void bundle3(){
		bndlPkg.SetActive (false);
		storeGrafix.SetActive (true);
		PlayerPrefs.SetString ("bundle3", "yes");
		PlayerPrefs.Save ();
	}
	/// <summary>
	/// Opens the free-item panel; watchVideo, noThanx and the back handlers only close their panel
	/// and reopen the store, and any reward arrives through onMediaFinished.
	/// </summary>
	public virtual void getItFree(){
		getFree.SetActive (true);
		storeGrafix.SetActive (false);
	}
	public virtual void watchVideo(){
		getFree.SetActive (false);
		storeGrafix.SetActive (true);
		
	}
	public virtual void watchVideoFromBuy(){
		noEnghCoins.SetActive (false);
		storeGrafix.SetActive (true);
		
	}
	public virtual void noThanx(){
		getFree.SetActive (false);
		storeGrafix.SetActive (true);
	}
	public virtual void notEnoughCoins(){
		noEnghCoins.SetActive (true);
		storeGrafix.SetActive (false);
	}
	public virtual void ok()
	{
		noEnghCoins.SetActive (false);
		storeGrafix.SetActive (true);
	}
	/// <summary>
	/// Only hides the revive dialog and does not reopen the store.
	/// </summary>
	public virtual void Revive()
	{
		ReviveDialog.SetActive (false);
		
	}
	public virtual void backForBundle(){
		bndlPkg.SetActive (false);
		storeGrafix.SetActive (true);
	}
	public virtual void backForNotCoins(){
		noEnghCoins.SetActive (false);
		storeGrafix.SetActive (true);
	}

	public virtual void OnGUI(){
	}


	/// <summary>
	/// Button-driven exit from the store; in scene 9 it also reactivates the game controller's
	/// buttons and touch controls and rewinds the shoot animation on ArcherPlayer to its start.
	/// </summary>
	public virtual void backFunc(){
		if (Application.loadedLevel == 9) {
						gameController.pausebtn.SetActive (true);
						gameController.storebtn.SetActive (true);
						GameController.isGUI = true;
			
						gameController.touchpad.SetActive (true);
						gameController.fireButton.SetActive (true);
						gameController.zoombtn.SetActive (true);
						gameController.weaponbtn.SetActive (true);
			
						FireButton.isSpeedOne = true;
						FireButton.general = true;
			
						GameObject.Find ("ArcherPlayer").animation ["shoot"].normalizedTime = 0;
				}

		// Same bow flag flip and weaponCount decrement as the Escape path in Update.
		if (FireButton.bowSelected && weaponCount != 0) {
						FireButton.swordSelected = !FireButton.swordSelected;
						FireButton.bowSelected = !FireButton.bowSelected;
						FireButton.ShootAnim = !FireButton.ShootAnim;
			}
		weaponCount=weaponCount-1;

		storeGrafix.SetActive (false);
		topBar.SetActive (true);
		playerCam.SetActive (true);
		storeCam.SetActive (false);
		if (Application.loadedLevel != 0)
			gameController.weaponChange ();
		else {
			settings.SetActive (true);
      // In scene 0, unless ads are blocked, the "store" preference is set to 1 and saved.
      if (PlayerPrefs.GetString ("adsBlock") != "yes") {
        PlayerPrefs.SetInt ("store", 1);
        PlayerPrefs.Save ();
      }
	
		}
		Time.timeScale = 1;
		// Also clears the sniper flag, which the Escape path leaves unchanged.
		GameController.isSnipper = false;
	}
	/// <summary>
	/// Charges for the shown item if coins cover its price and, for weapons, its flag is not
	/// already "true"; items 0 and 1 can be bought repeatedly. Any other case, including an
	/// out-of-range index, sets check, so Update opens the not-enough-coins panel.
	/// </summary>
	public virtual void Buy(){
		if(shownItem==0 && StatsControl.noOfCoins>=1000){
				StatsControl.noOfHealthkit++;
				StatsControl.noOfCoins=StatsControl.noOfCoins-1000;
				PlayerPrefs.SetInt ("noOfHealthKit", StatsControl.noOfHealthkit);
				PlayerPrefs.Save ();
		}
		else if(shownItem==1 && StatsControl.noOfCoins>=600){
			StatsControl.noOfArrows+=12;
			PlayerPrefs.SetInt ("noOfArrowss", StatsControl.noOfArrows);
			PlayerPrefs.Save ();
				StatsControl.noOfCoins=StatsControl.noOfCoins-600;
		}
		else if(shownItem==2 && StatsControl.noOfCoins>=3000 && PlayerPrefs.GetString("axe")!="true"){
				StatsControl.noOfSwords++;
				PlayerPrefs.SetInt ("noOfSwords", StatsControl.noOfSwords);
				StatsControl.noOfCoins=StatsControl.noOfCoins-3000;
				PlayerPrefs.SetString ("axe", "true");
				PlayerPrefs.Save ();
		}
		else if(shownItem==3 && StatsControl.noOfCoins>=8000 && PlayerPrefs.GetString("sword")!="true"){
				StatsControl.noOfSwords++;
				PlayerPrefs.SetInt ("noOfSwords", StatsControl.noOfSwords);
				StatsControl.noOfCoins=StatsControl.noOfCoins-8000;
				PlayerPrefs.SetString ("sword", "true");
				PlayerPrefs.Save ();
		}
		else if(shownItem==4 && StatsControl.noOfCoins>=13000 && PlayerPrefs.GetString("hammer")!="true"){
				StatsControl.noOfSwords++;
				PlayerPrefs.SetInt ("noOfSwords", StatsControl.noOfSwords);
				StatsControl.noOfCoins=StatsControl.noOfCoins-13000;
				PlayerPrefs.SetString ("hammer", "true");
				PlayerPrefs.Save ();
		}
		else if(shownItem==5 && StatsControl.noOfCoins>=25000 && PlayerPrefs.GetString("mace")!="true"){
				StatsControl.noOfSwords++;
				PlayerPrefs.SetInt ("noOfSwords", StatsControl.noOfSwords);
				StatsControl.noOfCoins=StatsControl.noOfCoins-25000;
				PlayerPrefs.SetString ("mace", "true");
				PlayerPrefs.Save ();
		}
		else if(shownItem==6 && StatsControl.noOfCoins>=30000  && PlayerPrefs.GetString("skull")!="true"){
				StatsControl.noOfSwords++;
				PlayerPrefs.SetInt ("noOfSwords", StatsControl.noOfSwords);
				StatsControl.noOfCoins=StatsControl.noOfCoins-30000;
				PlayerPrefs.SetString ("skull", "true");
				PlayerPrefs.Save ();
		}
		else
			check = true;
		// The coin total is written on every call, including when nothing was bought.
		PlayerPrefs.SetInt ("totalCoins", StatsControl.noOfCoins);

	}
	
	/// <summary>
	/// Item buttons set shownItem directly to 0 through 6, and Update picks up the change on its
	/// next frame.
	/// </summary>
	public virtual void healtFunc(){
			shownItem = 0;
			
		}
	public virtual void quiverFunc(){
		shownItem=1;
		
	}
	public virtual void axeFunc(){
			shownItem = 2;
		}
	public virtual void swordFunc(){
			shownItem = 3;
		}
	public virtual void HammerFunc(){
			shownItem=4;
			
		}
	public virtual void maceFunc(){
		shownItem = 5;
		}
	public virtual void skullFunc(){
		shownItem = 6;
		}
	/// <summary>
	/// Steps back with wrap-around: from 0 it goes to -1, which becomes 6.
	/// </summary>
	public virtual void LeftBtnFunc(){
		--shownItem;
		if(shownItem==-1)
			shownItem=6;
	}
	/// <summary>
	/// Steps forward with wrap-around: from 6 it goes to 7, which becomes 0.
	/// </summary>
	public virtual void RightBtnFunc(){
		++shownItem;
		if(shownItem==7)
			shownItem=0;
	}
}
