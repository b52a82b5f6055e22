// Stand-in for the Unity engine.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class SerializeField : Attribute
	{
	}

	public class Tooltip : Attribute
	{
		public Tooltip(string text)
		{
		}
	}

	public struct Vector3
	{
		public float x;
	}

	public class Transform
	{
		/// <summary>
		/// A field in this stub, so position.x can be assigned in place; in Unity position is a
		/// property.
		/// </summary>
		public Vector3 position;
	}

	public class GameObject
	{
		public Transform transform { get; } = new();
		public bool activeSelf;

		public void SetActive(bool value) => activeSelf = value;
	}

	public class Component
	{
		public GameObject gameObject { get; } = new();
		public Transform transform => gameObject.transform;
	}

	public class MonoBehaviour : Component
	{
	}

	public class Camera : Component
	{
		public static Camera main { get; } = new();
	}

	public class AudioClip
	{
	}

	public class AudioSource
	{
		public float volume = 1;
		public AudioClip clip;
		public bool isPlaying;

		public void Play() => isPlaying = true;
	}

	public class Animator : Component
	{
		private readonly Dictionary<string, bool> bools = new();

		public void SetBool(string name, bool value) => bools[name] = value;
		public bool GetBool(string name) => bools.GetValueOrDefault(name);
	}

	public static class Input
	{
		public static bool Down, Up;

		/// <summary>
		/// The button number is ignored here, unlike Unity.
		/// </summary>
		public static bool GetMouseButtonDown(int button) => Down;
		public static bool GetMouseButtonUp(int button) => Up;
	}

	public static class Time
	{
		public static float deltaTime;
	}

	public static class Debug
	{
		public static void Log(object message) => Console.WriteLine(message);
	}
}

namespace UnityEngine.UI
{
	public class Text : MonoBehaviour
	{
		public string text;
	}
}
