/*
 * Base class for the menu, store and world tests: it puts static state back, points PlayerPrefs at
 * a per-test file, and gives short helpers over the host for starting scenes, running commands and
 * finding objects by name.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test starts from the scripts' and the engine's first statics and from empty PlayerPrefs in a temporary
// folder, then plays through the example host: its scene setup and its commands.
public abstract class Play : IDisposable
{
	/// <summary>
	/// Taken once, before the first test's constructor runs, from every settable static field of
	/// the script and engine assemblies. Compiler-generated types are skipped, and const and
	/// readonly fields are left out because they cannot be set back.
	/// </summary>
	static (FieldInfo, object)[] first = typeof(LiveMenu).Assembly.GetTypes().Concat(typeof(GameObject).Assembly.GetTypes())
		.Where(type => !type.IsDefined(typeof(CompilerGeneratedAttribute)))
		.SelectMany(type => type.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
		.Where(field => !field.IsLiteral && !field.IsInitOnly).Select(field => (field, field.GetValue(null))).ToArray();
	string folder = Directory.CreateTempSubdirectory().FullName;

	protected Play()
	{
		// Restoring the snapshot keeps statics changed by one test from reaching the next, which
		// holds only while tests run one at a time.
		foreach ((FieldInfo field, object value) in first)
			field.SetValue(null, value);
		PlayerPrefs.path = Path.Combine(folder, "PlayerPrefs.txt");
	}

	public void Dispose()
	{
		Directory.Delete(folder, true);
	}

	protected static void Start(int scene)
	{
		Host.Start(scene);
	}

	protected static void Do(params string[] commands)
	{
		foreach (string command in commands)
			Host.Run(command);
	}

	protected static GameObject Obj(string name)
	{
		// Matches the exact name among the host's scene objects and gives null when none matches,
		// so Shown and Hidden expect every name to exist.
		return Engine.scene.Find(o => o.name == name);
	}

	protected static bool Shown(params string[] names)
	{
		return names.All(name => Obj(name).activeSelf);
	}

	protected static bool Hidden(params string[] names)
	{
		return names.All(name => !Obj(name).activeSelf);
	}

	protected static T Get<T>() where T : Component
	{
		return (T)Scenes.Find(typeof(T));
	}

	protected static string Text(string name)
	{
		return Obj(name).GetComponent<Text>().text;
	}
}
