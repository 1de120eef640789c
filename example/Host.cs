// The example host: does Unity's part for the scripts in src/. It loads the main menu, then reads one command a
// line from standard input, runs it with the frames that follow, and prints what changed.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Stands in for the engine's own loop: each command is followed by frames, then the state is
/// compared with the state before.
/// </summary>
public static class Host
{
	public static void Main()
	{
		Start(0);
		Console.WriteLine("Commands: Type.method [args], key Escape, tap X Y, wait SECONDS, set Type.field VALUE, enter Type NAME [TAG], prefs, show NAME, quit");
		Dictionary<string, string> before = new Dictionary<string, string>(), now;
		// The first pass runs an empty line, which does nothing, so the whole initial state prints
		// as changes. Input ends at end of stream, on "quit", or once a script sets Engine.quit.
		for (string line = ""; line != null && line.Trim() != "quit" && !Engine.quit; line = Console.ReadLine()) {
			try {
				Run(line);
			} catch (Exception e) {
				// Reflection wraps a script's exception in an inner one, so that message is
				// printed instead. The loop goes on and still prints the state.
				Console.WriteLine("error: " + (e.InnerException ?? e).Message);
			}
			now = State();
			// Keys from both sides, so an object that left the scene prints as "gone".
			foreach (string key in now.Keys.Union(before.Keys))
				if (before.GetValueOrDefault(key) != now.GetValueOrDefault(key))
					Console.WriteLine(key + ": " + (now.GetValueOrDefault(key) ?? "gone"));
			before = now;
		}
		if (Engine.quit)
			Console.WriteLine("quit");
	}

	// Loads a scene and runs its first frame.
	public static void Start(int scene)
	{
		Engine.build = Scenes.Build;
		Engine.Load(scene);
		Engine.Frame();
	}

	// A frame follows each command as it follows a press; after a load, one more, so that the new scene has started.
	static void Step()
	{
		// Compared by reference, because a load replaces the list.
		List<GameObject> scene = Engine.scene;
		Engine.Frame();
		if (Engine.scene != scene)
			Engine.Frame();
	}

	public static void Run(string line)
	{
		string[] word = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		if (word.Length == 0)
			return;
		switch (word[0]) {
		case "key":
			Engine.Key(Enum.Parse<KeyCode>(word[1]));
			break;
		case "tap":
			Engine.Tap(float.Parse(word[1], CultureInfo.InvariantCulture), float.Parse(word[2], CultureInfo.InvariantCulture));
			break;
		case "wait":
			// Seconds are rounded to whole frames, and zero or a negative runs none. The command
			// returns before Step, so it adds no frame.
			for (int i = (int)Math.Round(float.Parse(word[1], CultureInfo.InvariantCulture) / Engine.frameTime); i > 0; i--)
				Engine.Frame();
			return;
		case "set":
			FieldInfo field = Of(word[1]).GetField(Member(word[1]));
			// An instance field is set on whatever Scenes.Find returns for the type.
			field.SetValue(field.IsStatic ? null : Scenes.Find(Of(word[1])), Value(word[2], field.FieldType));
			break;
		case "enter":
			// A throwaway object with the given name and tag, "Untagged" by default, destroyed
			// after zero seconds.
			GameObject other = new GameObject(word[2]) { tag = word.Length > 3 ? word[3] : "Untagged" };
			UnityEngine.Object.Destroy(other, 0);
			// The trailing dot makes Of take the whole word as the type name.
			Engine.Send((MonoBehaviour)Scenes.Find(Of(word[1] + ".")), "OnTriggerEnter", other.AddComponent<Collider>());
			break;
		case "prefs":
			foreach (string pref in PlayerPrefs.Lines())
				Console.WriteLine(pref);
			return;
		case "show":
			// Everything after "show" is the name, so names with spaces work.
			Show(line.Trim().Substring(4).Trim());
			return;
		default:
			// Picks the first public method with that name and argument count. First throws if
			// there is none.
			MethodInfo method = Of(word[0]).GetMethods().First(m => m.Name == Member(word[0]) && m.GetParameters().Length == word.Length - 1);
			method.Invoke(method.IsStatic ? null : Scenes.Find(Of(word[0])), method.GetParameters().Select((p, i) => Value(word[i + 1], p.ParameterType)).ToArray());
			break;
		}
		Step();
	}

	// A script's type, or the engine's, from "Type.member".
	static Type Of(string name)
	{
		name = name.Substring(0, name.LastIndexOf('.'));
		// Script types are looked up by full name, engine types by simple name, as in
		// "Animation.Play".
		return typeof(LiveMenu).Assembly.GetType(name) ?? typeof(GameObject).Assembly.GetTypes().First(t => t.Name == name);
	}

	static string Member(string name)
	{
		return name.Substring(name.LastIndexOf('.') + 1);
	}

	static object Value(string text, Type type)
	{
		// Invariant culture, so "0.5" parses the same everywhere, and "true" converts to bool.
		return Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
	}

	// The scene, each object shown or hidden, the texts, timeScale and volume.
	public static Dictionary<string, string> State()
	{
		// Keys are object names, so among objects with the same name the last one wins.
		Dictionary<string, string> state = new Dictionary<string, string> {
			{ "scene", Application.loadedLevel + "" }, { "timeScale", Time.timeScale + "" }, { "volume", AudioListener.volume + "" },
		};
		foreach (GameObject o in Engine.scene) {
			state[o.name] = o.activeSelf ? "shown" : "hidden";
			foreach (Text text in o.components.OfType<Text>())
				state[o.name + " text"] = text.text;
		}
		return state;
	}

	static void Show(string name)
	{
		GameObject o = Engine.scene.Find(x => x.name == name);
		if (o == null) {
			Console.WriteLine("no object " + name + " in this scene");
			return;
		}
		Console.WriteLine(name + (o.activeSelf ? " shown" : " hidden") + ", tag " + o.tag + ", " + o.transform);
		foreach (Component c in o.components.Where(c => !(c is Transform))) {
			Console.WriteLine("  " + c.GetType().Name);
			// Only public instance fields declared below Component are listed.
			foreach (FieldInfo f in c.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance).Where(f => f.DeclaringType.IsSubclassOf(typeof(Component))))
				Console.WriteLine("    " + f.Name + " = " + Format(f.GetValue(c)));
		}
	}

	static string Format(object value)
	{
		// Strings are IEnumerable too, so they are excluded to print whole. Nested lists format
		// recursively.
		if (value is IEnumerable && !(value is string))
			return "[" + string.Join(", ", ((IEnumerable)value).Cast<object>().Select(Format)) + "]";
		return value == null ? "null" : value.ToString();
	}
}
