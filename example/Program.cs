// The start: does the Unity engine's part for the game's scene and no more. It builds the
// scene's objects, wires the scripts' public fields, calls Start and Update, turns typed
// lines into button clicks, and prints what changed on screen.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public class Scene
{
	public const float frameTime = 0.02f;

	public readonly MonoBehaviour[] scripts;
	readonly Dictionary<string, Component> screen = new Dictionary<string, Component>();
	readonly Dictionary<string, Sprite> sprites = new Dictionary<string, Sprite>();
	readonly Dictionary<string, string> shown = new Dictionary<string, string>();

	public Scene()
	{
		var root = new GameObject("scene");
		scripts = new[] { typeof(money), typeof(Opener), typeof(Zmianazdj), typeof(screenswitch) }
			.Select(type => (MonoBehaviour)root.AddComponent(type)).ToArray();
		// Every public field a script declares, other than an int, gets the screen object named
		// like the field; fields of one name in different scripts share one object.
		foreach (var script in scripts)
			foreach (var field in script.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
				if (field.FieldType != typeof(int))
					field.SetValue(script, Thing(field.Name, field.FieldType));
		// Set before Start and the first frame, so both see it.
		Get<money>().updatetime = 1;
		// Fixed, so every frame stands for frameTime seconds of play.
		Time.deltaTime = frameTime;
		Call("Start");
		Frame();
	}

	public T Get<T>() where T : MonoBehaviour
	{
		// Single throws when no script, or more than one, is of type T.
		return scripts.OfType<T>().Single();
	}

	public T Get<T>(string name) where T : Component
	{
		return screen[name].GetComponent<T>();
	}

	object Thing(string name, Type type)
	{
		if (type == typeof(Sprite))
		{
			if (!sprites.ContainsKey(name))
				sprites[name] = new Sprite { name = name };
			return sprites[name];
		}
		if (!screen.ContainsKey(name))
		{
			var gameObject = new GameObject(name);
			screen[name] = gameObject.AddComponent(type);
			// A button gets an Image too, so State shows its picture and Get<Image> finds it.
			if (type == typeof(Button))
				gameObject.AddComponent(typeof(Image));
		}
		return screen[name];
	}

	void Call(string method)
	{
		foreach (var script in scripts)
			script.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(script, null);
	}

	public void Frame()
	{
		Call("Update");
	}

	public void Wait(float seconds)
	{
		// Runs frames until their summed time reaches seconds: 0.9 gives about 45; zero or less
		// gives none.
		for (float time = 0; time < seconds; time += frameTime)
			Frame();
	}

	// A click on the button bound to a public method of a script, then one frame.
	public bool Click(string method)
	{
		foreach (var script in scripts)
		{
			// DeclaredOnly keeps inherited members from counting as buttons; the first script
			// declaring the name wins.
			var click = script.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly);
			if (click != null)
			{
				click.Invoke(script, null);
				Frame();
				return true;
			}
		}
		return false;
	}

	static string State(Component thing)
	{
		var image = thing.GetComponent<Image>();
		// Empty for things without an Image, "blank" for an Image with no sprite.
		var picture = image == null ? "" : image.sprite == null ? "blank" : image.sprite.name;
		switch (thing)
		{
			case Text text: return text.text;
			case Image _: return picture;
			case Button button: return (button.enabled ? "on, " : "off, ") + picture;
			// Anything else must be a Behaviour, or the cast throws.
			default: return ((Behaviour)thing).enabled ? "on" : "off";
		}
	}

	// Prints one "name: value" line for each thing on screen that changed since the last call.
	public void Show(TextWriter output)
	{
		foreach (var pair in screen)
		{
			var state = State(pair.Value);
			// The first call prints every thing.
			if (!shown.TryGetValue(pair.Key, out var before) || before != state)
				output.WriteLine(pair.Key + ": " + state);
			shown[pair.Key] = state;
		}
	}
}

public static class Program
{
	public static void Main()
	{
		var scene = new Scene();
		scene.Show(Console.Out);
		string line;
		while ((line = Console.ReadLine()) != null)
		{
			var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
			if (words.Length == 2 && words[0] == "wait" && float.TryParse(words[1], out var seconds))
				scene.Wait(seconds);
			else if (words.Length != 1 || !scene.Click(words[0]))
				Console.WriteLine("no such button: " + line);
			scene.Show(Console.Out);
		}
		// PlayerPrefs are written to the file once input ends.
		PlayerPrefs.Save();
	}
}
