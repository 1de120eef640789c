// Stand-in for the Unity engine (a host program, not rebuilt here): the engine's static services that the
// scripts in src/ call.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public static class Time
	{
		public static float timeScale = 1;

		public static float deltaTime { get { return Engine.frameTime * timeScale; } }
	}

	public static class Screen
	{
		public static int width = 1920, height = 1080;
	}

	public enum KeyCode { Escape }

	public static class Input
	{
		// Origin bottom-left; set with touchCount for the one frame of a tap.
		public static Vector3 mousePosition;
		public static int touchCount;

		public static bool GetKeyUp(KeyCode key)
		{
			return Engine.keyUp == key;
		}
	}

	public static class AudioListener
	{
		public static float volume = 1;
	}

	public static class Application
	{
		public static int loadedLevel;

		// The scene loads at the end of the frame.
		public static void LoadLevel(int index)
		{
			Engine.next = index;
		}

		public static void LoadLevel(string name)
		{
			LoadLevel(Array.IndexOf(Engine.sceneNames, name));
		}

		public static AsyncOperation LoadLevelAsync(int index)
		{
			return Engine.loading = new AsyncOperation { level = index };
		}

		public static void Quit()
		{
			Engine.quit = true;
		}

		// No browser here: the address is printed.
		public static void OpenURL(string url)
		{
			Console.WriteLine("open " + url);
		}
	}

	// Values are kept by key; Save writes them to the file at path, which the next run reads back.
	public static class PlayerPrefs
	{
		public static string path = Environment.GetEnvironmentVariable("PLAYERPREFS") ?? "PlayerPrefs.txt";
		static Dictionary<string, object> values;

		static Dictionary<string, object> Values
		{
			get
			{
				if (values == null) {
					values = new Dictionary<string, object>();
					if (File.Exists(path))
						foreach (string[] line in File.ReadAllLines(path).Select(l => l.Split('\t', 3)))
							values[line[1]] = line[0] == "int" ? int.Parse(line[2]) : line[2];
				}
				return values;
			}
		}

		public static IEnumerable<string> Lines()
		{
			return Values.Select(p => (p.Value is int ? "int" : "string") + "\t" + p.Key + "\t" + p.Value);
		}

		public static string GetString(string key)
		{
			object value;
			return Values.TryGetValue(key, out value) && value is string ? (string)value : "";
		}

		public static void SetString(string key, string value)
		{
			Values[key] = value;
		}

		public static int GetInt(string key)
		{
			object value;
			return Values.TryGetValue(key, out value) && value is int ? (int)value : 0;
		}

		public static void SetInt(string key, int value)
		{
			Values[key] = value;
		}

		public static void Save()
		{
			File.WriteAllLines(path, Lines());
		}
	}

	// The log goes to standard error, apart from what the host prints.
	public static class Debug
	{
		public static void Log(object message)
		{
			Console.Error.WriteLine(message);
		}
	}

	// No renderer here: a button answers the frame's tap; what is drawn is not shown.
	public static class GUI
	{
		public static Color color = Color.white;

		public static bool Button(Rect position, string text, GUIStyle style)
		{
			return Input.touchCount > 0 && position.Contains(new Vector2(Input.mousePosition.x, Screen.height - Input.mousePosition.y));
		}

		public static void DrawTexture(Rect position, Texture image)
		{
		}
	}
}
