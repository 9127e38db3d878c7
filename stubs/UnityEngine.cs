// Stand-in for the Unity engine: only the members that the game's scripts call. Scene objects
// live in memory; what the engine would show or play is written to the console.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name;
	}

	public class GameObject : Object
	{
		static Dictionary<string, GameObject> scene = new Dictionary<string, GameObject>();
		List<Component> components = new List<Component>();
		public bool activeSelf { get; private set; } = true;

		// A later object of the same name takes the place of the earlier one in the scene.
		public GameObject(string name)
		{
			this.name = name;
			scene[name] = this;
		}

		public static GameObject Find(string name)
		{
			return scene.GetValueOrDefault(name);
		}

		// As the engine does, the new component's Awake runs before AddComponent returns.
		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T { gameObject = this };
			components.Add(component);
			typeof(T).GetMethod("Awake", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
			return component;
		}

		public T GetComponent<T>() where T : Component
		{
			return (T)components.Find(component => component is T);
		}

		public void SetActive(bool value)
		{
			activeSelf = value;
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

	public class MonoBehaviour : Component
	{
	}

	public class TextMesh : Component
	{
		public string text
		{
			set { Console.WriteLine(gameObject.name + ": " + value); }
		}
	}

	public class AudioClip : Object
	{
	}

	public class AudioSource : Component
	{
		public void PlayOneShot(AudioClip clip)
		{
			Console.WriteLine("sound: " + clip.name);
		}
	}

	public struct Vector3
	{
	}

	public static class Time
	{
		public static float timeScale = 1;
	}
}
