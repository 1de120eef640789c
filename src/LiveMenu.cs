using UnityEngine;
using System.Collections;

[System.Serializable]
public class LiveMenu : MonoBehaviour {
    [System.NonSerialized] 
	public static bool isLevelSelect = false;
    public bool ishover;
    public bool isQuit;
    public bool isShow;
    public Store store;
    public AsyncOperation Loading;
    public AudioClip buttonClick;
    public GameObject loadingImg, menuBtns, storeGrafix, storeCam, playerCam, LoadingBarFG, oneImg, TwoImg, ThreeImg, nextbtn, previousbtn, letsAttackAnim;
    public int storyImgCount;
    //BTNS
    public GameObject SettingButton, MoreButton, ShareButton, SoundButton, MusicButton, SoundButtonoff, MusicButtonoff;
    //Level Selection..........
    public GameObject selectionIMG, practice, practiceHover;
    public GameObject level1, level2, level3, level4, level5, level6, level7, level8, level9, level10;
    public GameObject level1hover, level2hover, level3hover, level4hover, level5hover, level6hover, level7hover, level8hover, level9hover, level10hover;
    public GameObject level2lock, level3lock, level4lock, level5lock, level6lock, level7lock, level8lock, level9lock, level10lock;
    public GameObject level1clear, level2clear, level3clear, level4clear, level5clear, level6clear, level7clear, level8clear, level9clear, level10clear;
    //General Buttons
    public GameObject generalButton;
    public GUISkin mySkin;
    public GameObject quitDialog;
    public bool viewCompleted;
    
    //setting panel
    public GameObject settingPanel;
    public bool isSetting;
    //StartScreen images
    public GameObject backgroundimg;
    public int levelCount;
    
     public void Start() {
        if (GameController.levelselectioncount == 1) {
            isLevelSelect = true;
            selectionIMG.SetActive (true);
            storeGrafix.SetActive(false);
            storeCam.SetActive (false);
            playerCam.SetActive (true);
            backgroundimg.SetActive (true);
            Time.timeScale = 1;
        }
        Time.timeScale = 1;
        AudioListener.volume = 1;

        storyImgCount = 0;
        levelCount = 0;
        ishover = true;
        isQuit = false;
        isSetting = false;
        //Level Locks..........
        if (PlayerPrefs.GetString ("LEVEL2") == "true") {
            PlayerPrefs.SetString ("LEVEL2", "true");
        } else
            PlayerPrefs.SetString ("LEVEL2", "false");
        if (PlayerPrefs.GetString ("LEVEL3") == "true") {
            PlayerPrefs.SetString ("LEVEL3", "true");
        } else
            PlayerPrefs.SetString ("LEVEL3", "false");
        if (PlayerPrefs.GetString ("LEVEL4") == "true") {
            PlayerPrefs.SetString ("LEVEL4", "true");
        } else
            PlayerPrefs.SetString ("LEVEL4", "false");
        if (PlayerPrefs.GetString ("LEVEL5") == "true") {
            PlayerPrefs.SetString ("LEVEL5", "true");
        } else
            PlayerPrefs.SetString ("LEVEL5", "false");
        if (PlayerPrefs.GetString ("LEVEL6") == "true") {
            PlayerPrefs.SetString ("LEVEL6", "true");
        } else
            PlayerPrefs.SetString ("LEVEL6", "false");
        if (PlayerPrefs.GetString ("LEVEL7") == "true") {
            PlayerPrefs.SetString ("LEVEL7", "true");
        } else
            PlayerPrefs.SetString ("LEVEL7", "false");
        if (PlayerPrefs.GetString ("LEVEL8") == "true") {
            PlayerPrefs.SetString ("LEVEL8", "true");
        } else
            PlayerPrefs.SetString ("LEVEL8", "false");
        if (PlayerPrefs.GetString ("LEVEL9") == "true") {
            PlayerPrefs.SetString ("LEVEL9", "true");
        } else
            PlayerPrefs.SetString ("LEVEL9", "false");
        if (PlayerPrefs.GetString ("LEVEL10") == "true") {
            PlayerPrefs.SetString ("LEVEL10", "true");
        } else
            PlayerPrefs.SetString ("LEVEL10", "false");
        //Levels end.......
        //Mute Sound and Music
        if (PlayerPrefs.GetString ("MusicOn") == "False") {
            PlayerPrefs.SetString ("MusicOn", "False");
            PlayerPrefs.Save ();
        } else {
            PlayerPrefs.SetString ("MusicOn", "True");
            PlayerPrefs.Save ();
        }
        if (PlayerPrefs.GetString ("SoundOn") == "False") {
            PlayerPrefs.SetString ("SoundOn", "False");
            PlayerPrefs.Save ();
        } else {
            PlayerPrefs.SetString ("SoundOn", "True");
            PlayerPrefs.Save ();
        }
        if (PlayerPrefs.GetString ("SoundOn") == "True") {
            MusicButton.SetActive (true);
            MusicButtonoff.SetActive (false);
        }
        if (PlayerPrefs.GetString ("SoundOn") == "False") {
            MusicButton.SetActive (false);
            MusicButtonoff.SetActive (true);
        }
        if (PlayerPrefs.GetString ("MusicOn") == "True") {
            SoundButton.SetActive (true);
            SoundButtonoff.SetActive (false);
        }
        if (PlayerPrefs.GetString ("MusicOn") == "False") {
            SoundButtonoff.SetActive (true);
            SoundButton.SetActive (false);
        } 
        //mute end
        //default arrows..
        if (PlayerPrefs.GetInt ("noOfArrowss") < 24) {
            StatsControl.noOfArrows = 24;
            PlayerPrefs.SetInt ("noOfArrowss", StatsControl.noOfArrows);
            PlayerPrefs.Save ();
        } else
            StatsControl.noOfArrows = PlayerPrefs.GetInt ("noOfArrowss");
        //default arrows end...
        StatsControl.noOfSwords = PlayerPrefs.GetInt ("noOfSwords");
        StatsControl.noOfHealthkit = PlayerPrefs.GetInt ("noOfHealthKit");
        StatsControl.noOfCoins = PlayerPrefs.GetInt ("totalCoins");
        PlayerPrefs.SetString ("gem1", "false");
        PlayerPrefs.SetString ("gem2", "false");
        PlayerPrefs.SetString ("gem3", "false");
        PlayerPrefs.SetString ("gem4", "false");
        PlayerPrefs.Save ();
        GameController.gemCounter = 0;
         
        if (isLevelSelect) {
            selectionIMG.SetActive (true);
            if (PlayerPrefs.GetString ("adsBlock") != "yes") {
                PlayerPrefs.SetInt ("menu", 1); PlayerPrefs.Save ();
            }
        }
        PlayerPrefs.SetInt("alllevelsunlock",0);
        //end all level unlock
    }//void start bracket........
     
      public void Play() {
        backgroundimg.SetActive (false);
        menuBtns.SetActive (false);
        storeGrafix.SetActive(true);
        storeCam.SetActive (true);
        playerCam.SetActive (false);
        
        if (PlayerPrefs.GetString ("adsBlock") != "yes") {
            PlayerPrefs.SetInt ("menu", 1); PlayerPrefs.Save ();
        }
    }
    
    public void Settings() {
        isSetting = true;
        menuBtns.SetActive (false);
        settingPanel.SetActive (true);
        if (PlayerPrefs.GetString ("adsBlock") != "yes") {
            PlayerPrefs.SetInt ("menu", 1); PlayerPrefs.Save ();
        }
    }
    
    public void SettingsClose() {
        isSetting = false;
        menuBtns.SetActive (true);
        playerCam.SetActive (true);
        settingPanel.SetActive (false);
        
        if (PlayerPrefs.GetString ("adsBlock") != "yes") {
            PlayerPrefs.SetInt ("menu", 1); PlayerPrefs.Save ();
        }
    }
    
    public void StoreBtnFunc() {
        if (PlayerPrefs.GetString ("MusicOn") == "True") {
            GetComponent<AudioSource>().PlayOneShot (buttonClick, 0.2F);
        }
        isLevelSelect = true;
        selectionIMG.SetActive (true);
        storeGrafix.SetActive(false);
        storeCam.SetActive (false);
        playerCam.SetActive (true);
        backgroundimg.SetActive (true);
        Time.timeScale = 1;
    }
    
    public void blockAds() 
    {
    }
    
    public void Update() {
        if (Input.GetKeyUp (KeyCode.Escape)) {
            if(!oneImg.activeSelf || !TwoImg.activeSelf || !ThreeImg.activeSelf)
            {
                if(isLevelSelect){
                    back();
                }
                else {
                if(!selectionIMG.activeSelf)
                   isQuit = !isQuit;
                }
                if (!isQuit) {
                    MoreButton.SetActive (true);
                ShareButton.SetActive (true);
                    
                    if (PlayerPrefs.GetString ("SoundOn") == "True") {
                        MusicButton.SetActive (true);
                    }
                    if (PlayerPrefs.GetString ("SoundOn") == "False") {
                        MusicButtonoff.SetActive (true);
                    }
                    if (PlayerPrefs.GetString ("MusicOn") == "True") {
                        SoundButton.SetActive (true);
                    }
                    if (PlayerPrefs.GetString ("MusicOn") == "False") {
                        SoundButtonoff.SetActive (true);
                    }
                }
            }
            else
            {
                if(isLevelSelect){
                    back();
                }
                else {
                    if(!selectionIMG.activeSelf)
                       isQuit = !isQuit;
                }
                if (!isQuit) {
                    MoreButton.SetActive (true);
                    ShareButton.SetActive (true);
                    if (PlayerPrefs.GetString ("SoundOn") == "True") {
                        MusicButton.SetActive (true);
                    }
                    if (PlayerPrefs.GetString ("SoundOn") == "False") {
                        MusicButtonoff.SetActive (true);
                    }
                    if (PlayerPrefs.GetString ("MusicOn") == "True") {
                        SoundButton.SetActive (true);
                    }
                    if (PlayerPrefs.GetString ("MusicOn") == "False") {
                        SoundButtonoff.SetActive (true);
                    } 
                }
            }
        }
        if (Input.GetKeyUp (KeyCode.Escape) && isSetting) {
            isSetting = false;
            menuBtns.SetActive(true);
            playerCam.SetActive (true);
            settingPanel.SetActive(false);
         }
        //Loading bar Update..........
        if (Loading != null)
            LoadingBarFG.transform.localScale = new Vector2(Loading.progress * 1.02f, 1);
        //Set all AS MIne.....
        if (PlayerPrefs.GetInt ("alllevelsunlock") == 1) {
            PlayerPrefs.SetString ("LEVEL1", "true");
            PlayerPrefs.SetString ("LEVEL2", "true");
            PlayerPrefs.SetString ("LEVEL3", "true");
            PlayerPrefs.SetString ("LEVEL4", "true");
            PlayerPrefs.SetString ("LEVEL5", "true");
            PlayerPrefs.SetString ("LEVEL6", "true");
            PlayerPrefs.SetString ("LEVEL7", "true");
            PlayerPrefs.SetString ("LEVEL8", "true");
            PlayerPrefs.SetString ("LEVEL9", "true");
            PlayerPrefs.SetString ("LEVEL10", "true");
            PlayerPrefs.SetString ("LEVEL11", "true");
        }
    }//update end...........
    
    public void OnGUI() {
        if (!isQuit) {
            if (!isLevelSelect) {
                if( GUI.Button(new Rect(Screen.width * 0.59f, Screen.height * 0.62f, Screen.width * 0.15f, Screen.height * 0.1f),string.Empty,mySkin.customStyles[0])){
                	if(!MoreButton.GetComponent<Animation>().IsPlaying("MoreAnim")){
                        menuBtns.SetActive (false);
                        storeGrafix.SetActive(true);
                        storeCam.SetActive (true);
                        playerCam.SetActive (false);
                        
                        if (PlayerPrefs.GetString ("adsBlock") != "yes") {    
                                PlayerPrefs.SetInt ("menu", 1); PlayerPrefs.Save ();
                        }
                    }
                } 
            }
            generalButton.SetActive (true);
            quitDialog.SetActive (false);
        } else {
            generalButton.SetActive (false);
            quitDialog.SetActive (true);
            MoreButton.SetActive (false);
            ShareButton.SetActive (false);
            if (PlayerPrefs.GetString ("SoundOn") == "True") {
                MusicButton.SetActive (false);
            }
            if (PlayerPrefs.GetString ("SoundOn") == "False") {
                MusicButtonoff.SetActive (false);
            }
            if (PlayerPrefs.GetString ("MusicOn") == "True") {
                SoundButton.SetActive (false);
            }
            if (PlayerPrefs.GetString ("MusicOn") == "False") {
                SoundButtonoff.SetActive (false);
            } 
        }//Quit METHOD
        //All Levels LOCKED and UNLOCKED..........
        if (PlayerPrefs.GetString ("LEVEL2") == "false") {
            level2lock.SetActive (true);
            level2.SetActive (false);
            if (ishover) {
                practiceNormalFunc ();
            }
        } else if (PlayerPrefs.GetString ("LEVEL2") == "true") {
            level2lock.SetActive (false);
            level1clear.SetActive(true);
            level1.SetActive(false);
            level1hover.SetActive (false);
            if (PlayerPrefs.GetString ("LEVEL3") == "false" && ishover) {
                level2normal ();
            }
        }
        
        if (PlayerPrefs.GetString ("LEVEL3") == "false") {
            level3lock.SetActive (true);
            level3.SetActive (false);
        } else if (PlayerPrefs.GetString ("LEVEL3") == "true") {
            level3lock.SetActive (false);
            level2clear.SetActive(true);
            level2.SetActive(false);
            level2hover.SetActive (false);
            if (PlayerPrefs.GetString ("LEVEL4") == "false" && ishover) {
                level3normal ();
            }
        }
        
        if (PlayerPrefs.GetString ("LEVEL4") == "false") {
            level4lock.SetActive (true);
            level4.SetActive (false);
        } else if (PlayerPrefs.GetString ("LEVEL4") == "true") {
            level4lock.SetActive (false);
            level3clear.SetActive(true);
            level3.SetActive(false);
            level3hover.SetActive (false);
            if (PlayerPrefs.GetString ("LEVEL5") == "false" && ishover) {
                level4normal ();
            }
        }
        
        if (PlayerPrefs.GetString ("LEVEL5") == "false") {
            level5lock.SetActive (true);
            level5.SetActive (false);
        } else if (PlayerPrefs.GetString ("LEVEL5") == "true") {
            level5lock.SetActive (false);
            level4clear.SetActive(true);
            level4.SetActive(false);
            level4hover.SetActive (false);
            if (PlayerPrefs.GetString ("LEVEL6") == "false" && ishover) {
                level5normal ();
            }
        }
        
        if (PlayerPrefs.GetString ("LEVEL6") == "false") {
            level6lock.SetActive (true);
            level6.SetActive (false);
        } else if (PlayerPrefs.GetString ("LEVEL6") == "true") {
            level6lock.SetActive (false);
            level5clear.SetActive(true);
            level5.SetActive(false);
            level5hover.SetActive (false);
            if (PlayerPrefs.GetString ("LEVEL7") == "false" && ishover) {
                level6normal ();
            }
        }
        
        if (PlayerPrefs.GetString ("LEVEL7") == "false") {
            level7lock.SetActive (true);
            level7.SetActive (false);
            Debug.Log("level 7 lock");
        } else if (PlayerPrefs.GetString ("LEVEL7") == "true") {
            level7lock.SetActive (false);
            level6clear.SetActive(true);
            level6.SetActive(false);
            level6hover.SetActive (false);
            if (PlayerPrefs.GetString ("LEVEL8") == "false") {
                if(ishover){
                    level7normal ();
                }
                Debug.Log("level 8 false");
            }
        }
        
        if (PlayerPrefs.GetString ("LEVEL8") == "false") {
            level8lock.SetActive (true);
            level8.SetActive (false);
        } else if (PlayerPrefs.GetString ("LEVEL8") == "true") {
            level8lock.SetActive (false);
            level7clear.SetActive(true);
            level7.SetActive(false);
            level7hover.SetActive (false);
            if (PlayerPrefs.GetString ("LEVEL9") == "false" && ishover) {
                level8normal ();
            }
        }
        
        if (PlayerPrefs.GetString ("LEVEL9") == "false") {
            level9lock.SetActive (true);
            level9.SetActive (false);
        } else if (PlayerPrefs.GetString ("LEVEL9") == "true") {
            level9lock.SetActive (false);
            level8clear.SetActive(true);
            level8.SetActive(false);
            level8hover.SetActive (false);
            if (PlayerPrefs.GetString ("LEVEL10") == "false" && ishover) {
                level9normal ();
            }
        }
        else if(PlayerPrefs.GetString("LEVEL9").Equals("true"))
            level8clear.SetActive(true);
        
        if (PlayerPrefs.GetString ("LEVEL10") == "false") {
            level10lock.SetActive (true);
            level10.SetActive (false);
        } else if (PlayerPrefs.GetString ("LEVEL10") == "true") {
            level10lock.SetActive (false);
            level9clear.SetActive(true);
            level9.SetActive(false);
            level9hover.SetActive (false);
            if (PlayerPrefs.GetString ("LEVEL11") != "true" && ishover) {
                level10normal ();
            }
        }
        else if(PlayerPrefs.GetString("LEVEL10").Equals("true"))
            level9clear.SetActive(true);
        //end of Logic for Locked and Unlocked Levels ..........
    }//End of OnGUI Method...............

    public void next() {
        storyImgCount++;
        if (storyImgCount == 1) {
            oneImg.GetComponent<Animation>() ["11Anim2"].normalizedTime = 0;
            oneImg.GetComponent<Animation>() ["11Anim2"].speed = 1;
            oneImg.GetComponent<Animation>().Play("11Anim2");
            TwoImg.GetComponent<Animation>() ["11Anim1"].normalizedTime = 0;
            TwoImg.GetComponent<Animation>() ["11Anim1"].speed = 1;
            TwoImg.GetComponent<Animation>().Play("11Anim1");
            previousbtn.SetActive (true);
            nextbtn.SetActive (true);
            letsAttackAnim.SetActive(false);
        } else if (storyImgCount == 2) {
            TwoImg.GetComponent<Animation>() ["11Anim2"].normalizedTime = 0;
            TwoImg.GetComponent<Animation>() ["11Anim2"].speed = 1;
            TwoImg.GetComponent<Animation>().Play("11Anim2");
            ThreeImg.GetComponent<Animation>() ["11Anim1"].normalizedTime = 0;
            ThreeImg.GetComponent<Animation>() ["11Anim1"].speed = 1;
            ThreeImg.GetComponent<Animation>().Play("11Anim1");
            nextbtn.SetActive (false);
            letsAttackAnim.SetActive(true);
        }
    }

    public void previous() {
        storyImgCount--;
        if (storyImgCount == 0) {
            oneImg.GetComponent<Animation>() ["11Anim2"].normalizedTime = 1;
            oneImg.GetComponent<Animation>() ["11Anim2"].speed = -1;
            oneImg.GetComponent<Animation>().Play("11Anim2");
            TwoImg.GetComponent<Animation>() ["11Anim1"].normalizedTime = 1;
            TwoImg.GetComponent<Animation>() ["11Anim1"].speed = -1;
            TwoImg.GetComponent<Animation>().Play("11Anim1");
            previousbtn.SetActive (false);
            letsAttackAnim.SetActive(false);
        } else if (storyImgCount == 1) {
            ThreeImg.GetComponent<Animation>() ["11Anim1"].normalizedTime = 1;
            ThreeImg.GetComponent<Animation>() ["11Anim1"].speed = -1;
            ThreeImg.GetComponent<Animation>().Play("11Anim1");
            TwoImg.GetComponent<Animation>() ["11Anim2"].normalizedTime = 1;
            TwoImg.GetComponent<Animation>() ["11Anim2"].speed = -1;
            TwoImg.GetComponent<Animation>().Play("11Anim2");
            previousbtn.SetActive (true);
            nextbtn.SetActive (true);
            letsAttackAnim.SetActive(false);
        }
    }

    public void levelLoad() {
        if (PlayerPrefs.GetString ("MusicOn") == "True") {
            GetComponent<AudioSource>().PlayOneShot (buttonClick, 0.1F);
        }
        if (SettingButton.GetComponent<Animation>() ["SettingAnim"].speed == -1) {
            SettingButton.GetComponent<Animation>() ["SettingAnim"].normalizedTime = 0;
            SettingButton.GetComponent<Animation>() ["SettingAnim"].speed = 1;
            SettingButton.GetComponent<Animation>().Play("SettingAnim");
        } else if (SettingButton.GetComponent<Animation>() ["SettingAnim"].speed == 1) {
            SettingButton.GetComponent<Animation>() ["SettingAnim"].normalizedTime = 1;
            SettingButton.GetComponent<Animation>() ["SettingAnim"].speed = -1;
            SettingButton.GetComponent<Animation>().Play("SettingAnim");
        }
        if (MoreButton.GetComponent<Animation>() ["MoreAnim"].speed == -1) {
            MoreButton.GetComponent<Animation>() ["MoreAnim"].normalizedTime = 0;
            MoreButton.GetComponent<Animation>() ["MoreAnim"].speed = 1;
            MoreButton.GetComponent<Animation>().Play("MoreAnim");
        } else if (MoreButton.GetComponent<Animation>() ["MoreAnim"].speed == 1) {
            MoreButton.GetComponent<Animation>() ["MoreAnim"].normalizedTime = 1;
            MoreButton.GetComponent<Animation>() ["MoreAnim"].speed = -1;
            MoreButton.GetComponent<Animation>().Play("MoreAnim");
        }
        
        if (ShareButton.GetComponent<Animation>() ["ShareAnim"].speed == -1) {
            ShareButton.GetComponent<Animation>() ["ShareAnim"].normalizedTime = 0;
            ShareButton.GetComponent<Animation>() ["ShareAnim"].speed = 1;
            ShareButton.GetComponent<Animation>().Play("ShareAnim");
        } else if (ShareButton.GetComponent<Animation>() ["ShareAnim"].speed == 1) {
            ShareButton.GetComponent<Animation>() ["ShareAnim"].normalizedTime = 1;
            ShareButton.GetComponent<Animation>() ["ShareAnim"].speed = -1;
            ShareButton.GetComponent<Animation>().Play("ShareAnim");
        }  
        if (SoundButton.GetComponent<Animation>() ["SoundAnim"].speed == -1) {
            SoundButton.GetComponent<Animation>() ["SoundAnim"].normalizedTime = 0;
            SoundButton.GetComponent<Animation>() ["SoundAnim"].speed = 1;
            SoundButton.GetComponent<Animation>().Play("SoundAnim");
        } else if (SoundButton.GetComponent<Animation>() ["SoundAnim"].speed == 1) {
            SoundButton.GetComponent<Animation>() ["SoundAnim"].normalizedTime = 1;
            SoundButton.GetComponent<Animation>() ["SoundAnim"].speed = -1;
            SoundButton.GetComponent<Animation>().Play("SoundAnim");
        }        
        if (SoundButtonoff.GetComponent<Animation>() ["SoundAnim"].speed == -1) {
            SoundButtonoff.GetComponent<Animation>() ["SoundAnim"].normalizedTime = 0;
            SoundButtonoff.GetComponent<Animation>() ["SoundAnim"].speed = 1;
            SoundButtonoff.GetComponent<Animation>().Play("SoundAnim");
        } else if (SoundButtonoff.GetComponent<Animation>() ["SoundAnim"].speed == 1) {
            SoundButtonoff.GetComponent<Animation>() ["SoundAnim"].normalizedTime = 1;
            SoundButtonoff.GetComponent<Animation>() ["SoundAnim"].speed = -1;
            SoundButtonoff.GetComponent<Animation>().Play("SoundAnim");
        }                         
        if (MusicButton.GetComponent<Animation>() ["MusicAnim"].speed == -1) {
            MusicButton.GetComponent<Animation>() ["MusicAnim"].normalizedTime = 0;
            MusicButton.GetComponent<Animation>() ["MusicAnim"].speed = 1;
            MusicButton.GetComponent<Animation>().Play("MusicAnim");
        } else if (MusicButton.GetComponent<Animation>() ["MusicAnim"].speed == 1) {
            MusicButton.GetComponent<Animation>() ["MusicAnim"].normalizedTime = 1;
            MusicButton.GetComponent<Animation>() ["MusicAnim"].speed = -1;
            MusicButton.GetComponent<Animation>().Play("MusicAnim");
        }       
        if (MusicButtonoff.GetComponent<Animation>() ["MusicAnim"].speed == -1) {
            MusicButtonoff.GetComponent<Animation>() ["MusicAnim"].normalizedTime = 0;
            MusicButtonoff.GetComponent<Animation>() ["MusicAnim"].speed = 1;
            MusicButtonoff.GetComponent<Animation>().Play("MusicAnim");
        } else if (MusicButtonoff.GetComponent<Animation>() ["MusicAnim"].speed == 1) {
            MusicButtonoff.GetComponent<Animation>() ["MusicAnim"].normalizedTime = 1;
            MusicButtonoff.GetComponent<Animation>() ["MusicAnim"].speed = -1;
            MusicButtonoff.GetComponent<Animation>().Play("MusicAnim");
        }   
    }

    public void sound() {
        if (PlayerPrefs.GetString ("MusicOn") == "True") {
            if (PlayerPrefs.GetString ("MusicOn") == "True") {
                GetComponent<AudioSource>().PlayOneShot (buttonClick, 0.1F);
            }
            SoundButton.SetActive (false);
            SoundButtonoff.SetActive (true);
            SoundButtonoff.GetComponent<Animation>() ["SoundAnim"].normalizedTime = 0;
            SoundButtonoff.GetComponent<Animation>() ["SoundAnim"].speed = 1;
            SoundButtonoff.GetComponent<Animation>().Play("SoundAnim");
            PlayerPrefs.SetString ("MusicOn", "False");
            PlayerPrefs.Save ();
        } else {
            if (PlayerPrefs.GetString ("MusicOn") == "True") {
                GetComponent<AudioSource>().PlayOneShot (buttonClick, 0.1F);
            }
            SoundButton.SetActive (true);
            SoundButtonoff.SetActive (false);
            SoundButton.GetComponent<Animation>() ["SoundAnim"].normalizedTime = 0;
            SoundButton.GetComponent<Animation>() ["SoundAnim"].speed = 1;
            SoundButton.GetComponent<Animation>().Play("SoundAnim");
            PlayerPrefs.SetString ("MusicOn", "True");
            PlayerPrefs.Save ();
        }
    }
    
    public void showVideo() 
    {
    }

    public void music() {
        if (PlayerPrefs.GetString ("SoundOn") == "True") {
            if (PlayerPrefs.GetString ("MusicOn") == "True") {
                GetComponent<AudioSource>().PlayOneShot (buttonClick, 0.1F);
            }
            MusicButton.SetActive (false);
            MusicButtonoff.SetActive (true);
            MusicButtonoff.GetComponent<Animation>() ["MusicAnim"].normalizedTime = 0;
            MusicButtonoff.GetComponent<Animation>() ["MusicAnim"].speed = 1;
            MusicButtonoff.GetComponent<Animation>().Play("MusicAnim");
            PlayerPrefs.SetString ("SoundOn", "False");
            PlayerPrefs.Save ();
        } else {
            if (PlayerPrefs.GetString ("MusicOn") == "True") {
                GetComponent<AudioSource>().PlayOneShot (buttonClick, 0.1F);
            }
            MusicButton.SetActive (true);
            MusicButtonoff.SetActive (false);
            MusicButton.GetComponent<Animation>() ["MusicAnim"].normalizedTime = 0;
            MusicButton.GetComponent<Animation>() ["MusicAnim"].speed = 1;
            MusicButton.GetComponent<Animation>().Play("MusicAnim");
            PlayerPrefs.SetString ("SoundOn", "True");
            PlayerPrefs.Save ();
        }
    }

    public void yes() {
        if (PlayerPrefs.GetString ("MusicOn") == "True") {
            GetComponent<AudioSource>().PlayOneShot (buttonClick, 0.1F);
        }
        Application.Quit();
    }
    
    public void no() {
        Debug.Log ("quit close");
        if (PlayerPrefs.GetString ("MusicOn") == "True") {
            GetComponent<AudioSource>().PlayOneShot (buttonClick, 0.1F);
        }
        isQuit = false;
        MoreButton.SetActive (true);
        ShareButton.SetActive (true);
        if (PlayerPrefs.GetString ("SoundOn") == "True") {
            MusicButton.SetActive (true);
        }
        if (PlayerPrefs.GetString ("SoundOn") == "False") {
            MusicButtonoff.SetActive (true);
        }
        if (PlayerPrefs.GetString ("MusicOn") == "True") {
            SoundButton.SetActive (true);
        }
        if (PlayerPrefs.GetString ("MusicOn") == "False") {
            SoundButtonoff.SetActive (true);
        }   
    }
    //Mini games Buttons............
    public void goToPractice() {
        Application.LoadLevel (9);
    }
    public void practiceNormalFunc() {
        practiceHover.SetActive (false);
        practice.SetActive (true);
        Invoke ("practiceHoverFunc", 0.4f);
        ishover = false;
    }

    public void practiceHoverFunc() {
        practiceHover.SetActive (true);
        practice.SetActive (false);
        Invoke ("practiceNormalFunc", 0.4f);
    }//Mini games buttons end

    //Level Buyons Logic in case of Click....
    public void level1normal() {
        level1.SetActive (true);
        level1hover.SetActive (false);
        Invoke ("levelhover1", 0.3f);
        ishover = false;
    }

    public void level2normal() {
        level2.SetActive (true);
        level2hover.SetActive (false);
        Invoke ("levelhover2", 0.3f);
        ishover = false;
    }

    public void level3normal() {
        level3hover.SetActive (false);
        level3.SetActive (true);
        Invoke ("levelhover3", 0.3f);
        ishover = false;
    }

    public  void level4normal() {
        level4.SetActive (true);
        level4hover.SetActive (false);
        Invoke ("levelhover4", 0.3f);
        ishover = false;
    }

    public void level5normal() {
        level5.SetActive (true);
        level5hover.SetActive (false);
        Invoke ("levelhover5", 0.3f);
        ishover = false;
    }

    public void level6normal() {
        level6.SetActive (true);
        level6hover.SetActive (false);
        Invoke ("levelhover6", 0.3f);
        ishover = false;
    }

    public void level7normal() {
        level7.SetActive (true);
        level7hover.SetActive (false);
        Invoke ("levelhover7", 0.3f);
        ishover = false;
    }

    public void level8normal() {
        level8.SetActive (true);
        level8hover.SetActive (false);
        Invoke ("levelhover8", 0.3f);
        ishover = false;
    }

    public void level9normal() {
        level9.SetActive (true);
        level9hover.SetActive (false);
        Invoke ("levelhover9", 0.3f);
        ishover = false;
    }

    public void level10normal() {
        level10.SetActive (true);
        level10hover.SetActive (false);
        Invoke ("levelhover10", 0.3f);
        ishover = false;
    }//Level Buttons Logic on Click End....
      
    //Level Buyons Logic on Hover................
    public void levelhover1() {
        level1hover.SetActive (true);
        level1.SetActive (false);
        Invoke ("level1normal", 0.3f);
    }
    
    public void levelhover2() {
        level2hover.SetActive (true);
        level2.SetActive (false);
        Invoke ("level2normal", 0.3f);
    }

    public void levelhover3() {
        level3hover.SetActive (true);
        level3.SetActive (false);
        Invoke ("level3normal", 0.3f);
    }
    
    public void levelhover4() {
        level4hover.SetActive (true);
        level4.SetActive (false);
        Invoke ("level4normal", 0.3f);
    }

    public void levelhover5() {
        level5hover.SetActive (true);
        level5.SetActive (false);
        Invoke ("level5normal", 0.3f);
    }

    public void levelhover6() {
        level6hover.SetActive (true);
        level6.SetActive (false);
        Invoke ("level6normal", 0.3f);
    }

    public void levelhover7() {
        level7hover.SetActive (true);
        level7.SetActive (false);
        Invoke ("level7normal", 0.3f);
    }

    public void levelhover8() {
        level8hover.SetActive (true);
        level8.SetActive (false);
        Invoke ("level8normal", 0.3f);
    }

    public void levelhover9() {
        level9hover.SetActive (true);
        level9.SetActive (false);
        Invoke ("level9normal", 0.3f);
    }

    public void levelhover10() {
        level10hover.SetActive (true);
        level10.SetActive (false);
        Invoke ("level10normal", 0.3f);
    }//Level Buttons Logic on Hover End................
    
    //Other buttons..........
    public void moregames() {
        if (PlayerPrefs.GetString ("MusicOn") == "True") {
            GetComponent<AudioSource>().PlayOneShot (buttonClick, 0.1F);
        }
        Application.OpenURL ("https://play.google.com/store/apps/developer?id=Example+Developer");
    }

    public void back() {
        if (PlayerPrefs.GetString ("MusicOn") == "True") {
            GetComponent<AudioSource>().PlayOneShot (buttonClick, 0.1F);
        }
        isLevelSelect = false;
        selectionIMG.SetActive (false);
        storeGrafix.SetActive(true);
        storeCam.SetActive (true);
        playerCam.SetActive (false);
        menuBtns.SetActive (false);
        backgroundimg.SetActive (false);
    }
    
    //Loading Delay to avoid continuous AD loading............
    public void loading(){
    	if (levelCount == 1) {
            Loading = Application.LoadLevelAsync (1);
    	} else if (levelCount == 2) {
            Loading = Application.LoadLevelAsync (2);
        } else if (levelCount == 3) {
            Loading = Application.LoadLevelAsync (3);
        } else if (levelCount == 4) {
            Loading = Application.LoadLevelAsync (4);
        } else if (levelCount == 5) {
            Loading = Application.LoadLevelAsync (5);
        } else if (levelCount == 6) {
            Loading = Application.LoadLevelAsync (6);
        } else if (levelCount == 7) {
            Loading = Application.LoadLevelAsync (7);
        } else if (levelCount == 8) {
            Loading = Application.LoadLevelAsync (10);
        } else if (levelCount == 9) {
            Loading = Application.LoadLevelAsync (11);
        } else if (levelCount == 10) {
            Loading = Application.LoadLevelAsync (12);
        }
        if (PlayerPrefs.GetString ("adsBlock") != "yes") {
            PlayerPrefs.SetInt ("loading", 1); PlayerPrefs.Save ();
        }
        Debug.Log ("loadingggggggggggg");
    }
    
    public void StoryFunc() {
        if (PlayerPrefs.GetString ("MusicOn") == "True") {
            GetComponent<AudioSource>().PlayOneShot (buttonClick, 0.1F);
        }
        if (PlayerPrefs.GetString ("pehliBar") != "han") {
            
            oneImg.SetActive(true);
            TwoImg.SetActive(true);
            ThreeImg.SetActive(true);
            nextbtn.SetActive(true);
            Time.timeScale = 1;
        } else {
            levelCount = 1;
            loadingImg.SetActive (true);
            Invoke ("loading", 2f);
        }
    }

    public void levelLoad1() {
        if (PlayerPrefs.GetString ("MusicOn") == "True") {
            GetComponent<AudioSource>().PlayOneShot (buttonClick, 0.1F);
        }
        loadingImg.SetActive (true);
        PlayerPrefs.SetString ("pehliBar", "han");
        PlayerPrefs.Save ();
        Loading = Application.LoadLevelAsync (1);
    }

    public void levelLoad2() {
        if (PlayerPrefs.GetString ("MusicOn") == "True") {
            GetComponent<AudioSource>().PlayOneShot (buttonClick, 0.1F);
        }
        levelCount = 2;
        loadingImg.SetActive (true);
        Invoke ("loading", 2f);
    }

    public void levelLoad3() {
        if (PlayerPrefs.GetString ("MusicOn") == "True") {
            GetComponent<AudioSource>().PlayOneShot (buttonClick, 0.1F);
        }
        levelCount = 3;
        Store.weaponCount = 0;
        loadingImg.SetActive (true);
        Invoke ("loading", 2f);
    }

    public void levelLoad4() {
        if (PlayerPrefs.GetString ("MusicOn") == "True") {
            GetComponent<AudioSource>().PlayOneShot (buttonClick, 0.1F);
        }
        levelCount = 4;
        loadingImg.SetActive (true);
        Invoke ("loading", 2f);
    }

    public void levelLoad5() {
        if (PlayerPrefs.GetString ("MusicOn") == "True") {
            GetComponent<AudioSource>().PlayOneShot (buttonClick, 0.1F);
        }
        levelCount = 5;
        loadingImg.SetActive (true);
        Invoke ("loading", 2f);
    }

    public void levelLoad6() {
        if (PlayerPrefs.GetString ("MusicOn") == "True") {
            GetComponent<AudioSource>().PlayOneShot (buttonClick, 0.1F);
        }
        levelCount = 6;
        loadingImg.SetActive (true);
        Invoke ("loading", 2f);
    }

    public void levelLoad7() {
        if (PlayerPrefs.GetString ("MusicOn") == "True") {
            GetComponent<AudioSource>().PlayOneShot (buttonClick, 0.1F);
        }
        levelCount = 7;
        loadingImg.SetActive (true);
        Invoke ("loading", 2f);
    }

    public void levelLoad8() {
        if (PlayerPrefs.GetString ("MusicOn") == "True") {
            GetComponent<AudioSource>().PlayOneShot (buttonClick, 0.1F);
        }
        levelCount = 8;
        loadingImg.SetActive (true);
        Invoke ("loading", 2f);
    }
    
    public void levelLoad9() {
        if (PlayerPrefs.GetString ("MusicOn") == "True") {
            GetComponent<AudioSource>().PlayOneShot (buttonClick, 0.1F);
        }
        levelCount = 9;
        loadingImg.SetActive (true);
        Invoke ("loading", 2f);
    }

    public void levelLoad10() {
        if (PlayerPrefs.GetString ("MusicOn") == "True") {
            GetComponent<AudioSource>().PlayOneShot (buttonClick, 0.1F);
        }
        levelCount = 10;
        loadingImg.SetActive (true);
        Invoke ("loading", 2f);
    }//Other Buttons end..........

    public IEnumerator Load() {
        #if UNITY_ANDROID
        Handheld.SetActivityIndicatorStyle (AndroidActivityIndicatorStyle.Large);
        Handheld.StartActivityIndicator (); 
        #endif
        yield return new WaitForSeconds(0);
    }
    
    public void Main()
    {
    }//end.........
}
