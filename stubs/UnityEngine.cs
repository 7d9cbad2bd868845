// A plain stand-in for the Unity engine, not rebuilt here: only what src/ and example/Player.cs call.
using System;
using System.Linq;
using System.Collections.Generic;

namespace UnityEngine
{
	public class GameObject
	{
		internal List<Component> components = new();

		public T AddComponent<T>() where T : Component, new()
		{
			var component = new T { gameObject = this };
			components.Add(component);
			return component;
		}
	}

	public class Component
	{
		public GameObject gameObject { get; internal set; }

		/// <summary>
		/// This is null unless a Transform was added, unlike Unity, where every GameObject has one.
		/// </summary>
		public Transform transform => GetComponent<Transform>();

		public T GetComponent<T>() => gameObject.components.OfType<T>().FirstOrDefault();

		public Component[] GetComponents(Type type) => gameObject.components.Where(type.IsInstanceOfType).ToArray();
	}

	public class MonoBehaviour : Component
	{
	}

	public class Transform : Component
	{
		public Vector3 localScale = new Vector3 { x = 1, y = 1, z = 1 };
	}

	public struct Vector3
	{
		public float x, y, z;
	}

	public class Renderer : Component
	{
		public Material material = new();
	}

	public class Material
	{
		public Color color = new Color(1, 1, 1, 1);
	}

	public struct Color
	{
		public float r, g, b, a;

		public Color(float r, float g, float b, float a)
			=> (this.r, this.g, this.b, this.a) = (r, g, b, a);

		public static Color grey => new Color(0.5f, 0.5f, 0.5f, 1);
	}

	public class AudioSource : Component
	{
		public bool isPlaying { get; private set; }

		public void Play() => isPlaying = true;

		public void Pause() => isPlaying = false;

		public void Stop() => isPlaying = false;
	}

	public class AudioClip
	{
	}

	public enum KeyCode { Space, I, P }

	public enum TouchPhase { Began }

	public struct Touch
	{
		public TouchPhase phase;
	}

	// The current frame's input, which the player sets.
	public static class Input
	{
		public static KeyCode? keyDown;

		public static Touch[] touches = new Touch[0];

		public static int touchCount => touches.Length;

		public static bool GetKeyDown(KeyCode key) => keyDown == key;

		public static Touch GetTouch(int index) => touches[index];
	}

	// Scenes are not written: a level's index is only recorded.
	public static class Application
	{
		public static int loadedLevel { get; private set; }

		public static void LoadLevel(int index) => loadedLevel = index;
	}

	public class WaitForSeconds
	{
		public float seconds;

		public WaitForSeconds(float seconds) => this.seconds = seconds;
	}
}
