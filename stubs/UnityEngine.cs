// Stand-in for the Unity engine: the members the scripts call, and what a host needs to play its part.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public enum KeyCode { Escape }

	public class Texture2D { }

	public class AudioClip { }

	/// <summary>Holds components; SendMessage calls the named method, private or not, on each.</summary>
	public class GameObject
	{
		public bool active = true;
		readonly List<Component> components = new List<Component>();

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T { gameObject = this };
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

		public void SendMessage(string methodName)
		{
			foreach (Component component in components)
				component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
		}
	}

	public class Component
	{
		public GameObject gameObject;
		public AudioSource audio => GetComponent<AudioSource>();

		public T GetComponent<T>() => gameObject.GetComponent<T>();
	}

	public class MonoBehaviour : Component { }

	public class GUITexture : Component
	{
		public Texture2D texture;
	}

	public class AudioSource : Component
	{
		public AudioClip lastClip;

		public void PlayOneShot(AudioClip clip) => lastClip = clip;
	}

	public class Animator : Component
	{
		readonly Dictionary<string, int> integers = new Dictionary<string, int>();

		public void SetInteger(string name, int value) => integers[name] = value;

		public int GetInteger(string name) => integers.GetValueOrDefault(name);
	}

	public static class Application
	{
		public static string loadedLevelName;
		public static bool isPlaying = true;
		/// <summary>Called with each level as it loads, so the host can start its objects.</summary>
		public static Action<string> levelLoaded;

		public static void LoadLevel(string name)
		{
			loadedLevelName = name;
			levelLoaded?.Invoke(name);
		}

		public static void Quit() => isPlaying = false;
	}

	public static class Time
	{
		static readonly Stopwatch clock = Stopwatch.StartNew();
		public static float timeScale = 1;
		public static float realtimeSinceStartup => (float)clock.Elapsed.TotalSeconds;
	}

	/// <summary>Answers what the host set for the current frame.</summary>
	public static class Input
	{
		public static readonly Dictionary<string, float> axes = new Dictionary<string, float>();
		public static readonly List<KeyCode> keysUp = new List<KeyCode>();

		public static float GetAxis(string axisName) => axes.GetValueOrDefault(axisName);

		public static bool GetKeyUp(KeyCode key) => keysUp.Contains(key);
	}
}
