// The example host's scene setup, the part of Unity's scene files: it builds each scene's objects and links
// their fields. Scene 0 is the main menu; 1-8 and 10-12 are levels and 9 the practice.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;

public static class Scenes
{
	// One object where the scripts mean one under two names.
	static Dictionary<string, string> same = new Dictionary<string, string> {
		{ "topBar", "TopBar" }, { "shopGrafix", "storeGrafix" }, { "settings", "menuBtns" },
		{ "playerCapsule", "ArcherPlayer" }, { "myCanvas", "Canvas" },
	};
	static string[] storeItems = { "health", "quiver", "axe", "sword", "hammer", "mace", "skull" };
	// Dialogs, panels, story pages and weapon models start hidden.
	static string[] hidden = {
		"loadingImg", "storeGrafix", "storeCam", "oneImg", "TwoImg", "ThreeImg", "nextbtn", "previousbtn", "letsAttackAnim",
		"selectionIMG", "quitDialog", "settingPanel", "SoundButtonoff", "MusicButtonoff", "bndlPkg", "noEnghCoins", "getFree",
		"ReviveDialog", "ReviveNow", "pauseDialog", "levelFailDialog", "levelClearDialog", "weaponGrafix", "katana", "axe",
		"sword", "hammer", "mace", "skull", "SecondLastImg", "LastImg", "moreBattle", "arrow1", "arrow2", "arrow3",
		"switchTrigger1", "switchTrigger2", "switchTrigger3",
	};

	static GameObject Obj(string name)
	{
		return Engine.scene.Find(o => o.name == name) ?? new GameObject(name);
	}

	// The scene's first component of that type, on any object.
	public static Component Find(Type type)
	{
		return Engine.scene.Select(o => o.GetComponent(type)).FirstOrDefault(c => c != null);
	}

	static Component Add(string name, Type type)
	{
		return Obj(name).GetComponent(type) ?? Obj(name).AddComponent(type);
	}

	static void Add(string name, params Type[] types)
	{
		foreach (Type type in types)
			Add(name, type);
	}

	public static void Build(int scene)
	{
		if (scene == 0) {
			Add("Menu", typeof(LiveMenu), typeof(AudioSource));
			foreach (string button in new[] { "SettingButton", "MoreButton", "ShareButton", "SoundButton", "SoundButtonoff", "MusicButton", "MusicButtonoff", "oneImg", "TwoImg", "ThreeImg" })
				Add(button, typeof(Animation));
			Obj("TopBar").SetActive(false);
		} else {
			// The practice has no enemies.
			if (scene != 9) {
				Add("ArcherEnemy", typeof(SwitchScript), typeof(PatrolBehaviornew), typeof(ArcherEnemyAI), typeof(Animation));
				Obj("ArcherEnemy").tag = "EnemyArcher1";
			}
			Add("ArcherPlayer", typeof(Animation), typeof(CapsuleCollider));
			Obj("ArcherPlayer").tag = "Player";
			Add("GameController", typeof(GameController), typeof(AudioSource));
			Add("StatsControl", typeof(StatsControl));
			Add("Canvas", typeof(canvasCamSet), typeof(Canvas));
			Add("Ending", typeof(fadinManage), typeof(FadeInOut));
			foreach (Type world in new[] { typeof(NightWitch), typeof(SimpleTurn), typeof(adforce), typeof(aisyheDestroy), typeof(coinsMove), typeof(TriggerToSetScripts), typeof(disablefirebtn), typeof(SwitchLogic) })
				Add(world.Name, world);
			Add("adforce", typeof(Rigidbody));
		}
		Add("storeGrafix", typeof(Store));
		Add("Music", typeof(gameMusicSet), typeof(AudioSource));
		foreach (Component script in Engine.scene.SelectMany(o => o.components).OfType<MonoBehaviour>().ToList())
			foreach (FieldInfo field in script.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
				if (field.GetValue(script) == null)
					field.SetValue(script, Value(script, field));
		foreach (GameObject o in Engine.scene)
			if (hidden.Contains(o.name) || o.name.StartsWith("store ") || o.name.EndsWith("clear") || o.name.ToLower().EndsWith("hover"))
				o.SetActive(false);
	}

	// What a scene file holds for a field: the object of that name, a component where the scripts look for it,
	// the scene's script of that type, or a blank placeholder for art.
	static object Value(Component script, FieldInfo field)
	{
		Type type = field.FieldType;
		string name = script is Store && storeItems.Contains(field.Name) ? "store " + field.Name : same.GetValueOrDefault(field.Name, field.Name);
		if (type == typeof(GameObject))
			return Obj(name);
		if (type.Assembly == typeof(LiveMenu).Assembly)
			return Find(type);
		if (typeof(Component).IsAssignableFrom(type))
			return Add(name, type);
		if (typeof(Texture).IsAssignableFrom(type))
			return new Texture2D(64, 64) { name = "placeholder" };
		if (type == typeof(GUISkin))
			return new GUISkin { customStyles = new[] { new GUIStyle() } };
		if (type == typeof(GUIStyle) || type == typeof(AudioClip) || type == typeof(AnimationClip))
			return Activator.CreateInstance(type);
		return null;
	}
}
