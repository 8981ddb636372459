// Stand-in for the Unity engine: not Unity, only the members that the game's scripts
// and its example scene call, each doing the plain work that Unity does for them.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		public string name;
	}

	public class GameObject : Object
	{
		readonly List<Component> components = new List<Component>();

		public GameObject(string name)
		{
			this.name = name;
		}

		public Component AddComponent(Type type)
		{
			var component = (Component)Activator.CreateInstance(type);
			component.name = name;
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() where T : Component
		{
			return components.OfType<T>().FirstOrDefault();
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;

		public T GetComponent<T>() where T : Component
		{
			return gameObject.GetComponent<T>();
		}
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
	}

	public class Canvas : Behaviour
	{
	}

	public class Sprite : Object
	{
	}

	public static class Time
	{
		/// <summary>
		/// A plain settable field set by the scene; in Unity deltaTime is read-only and measured
		/// each frame.
		/// </summary>
		public static float deltaTime;
	}

	public static class Random
	{
		static System.Random generator = new System.Random();

		public static void InitState(int seed)
		{
			// Uses System.Random, so a seed draws other numbers than in Unity.
			generator = new System.Random(seed);
		}

		// min included, max left out, as Unity does for ints
		public static int Range(int min, int max)
		{
			return generator.Next(min, max);
		}
	}

	// Kept in memory, and in a plain text file in the working folder between plays:
	// read at first use, written by Save, one "key value" a line.
	public static class PlayerPrefs
	{
		const string file = "PlayerPrefs.txt";
		static Dictionary<string, string> values;

		static Dictionary<string, string> Values
		{
			get
			{
				if (values == null)
				{
					values = new Dictionary<string, string>();
					if (File.Exists(file))
						foreach (var line in File.ReadAllLines(file))
						{
							var parts = line.Split(' ');
							values[parts[0]] = parts[1];
						}
				}
				return values;
			}
		}

		public static int GetInt(string key)
		{
			return Values.TryGetValue(key, out var value) ? int.Parse(value, CultureInfo.InvariantCulture) : 0;
		}

		public static void SetInt(string key, int value)
		{
			Values[key] = value.ToString(CultureInfo.InvariantCulture);
		}

		public static float GetFloat(string key)
		{
			return Values.TryGetValue(key, out var value) ? float.Parse(value, CultureInfo.InvariantCulture) : 0f;
		}

		public static void SetFloat(string key, float value)
		{
			Values[key] = value.ToString("R", CultureInfo.InvariantCulture);
		}

		public static void DeleteAll()
		{
			values = new Dictionary<string, string>();
		}

		public static void Save()
		{
			File.WriteAllLines(file, Values.Select(pair => pair.Key + " " + pair.Value));
		}
	}
}

namespace UnityEngine.UI
{
	public class Text : Behaviour
	{
		public string text;
	}

	public class Image : Behaviour
	{
		public Sprite sprite;
	}

	public class Button : Behaviour
	{
	}
}
