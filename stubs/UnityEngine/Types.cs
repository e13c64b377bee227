// Stand-in for the Unity engine (4.x API): values, components and services, only the members the game calls.
// Nothing here renders, plays sound or runs physics; it keeps the state that the scripts set and read.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public struct Vector3
	{
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public static Vector3 zero { get { return new Vector3(0, 0, 0); } }
		public static Vector3 one { get { return new Vector3(1, 1, 1); } }
		public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
		public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }
		public static Vector3 operator *(Vector3 a, float d) { return new Vector3(a.x * d, a.y * d, a.z * d); }
		public override string ToString() { return string.Format(System.Globalization.CultureInfo.InvariantCulture, "({0:F1}, {1:F1}, {2:F1})", x, y, z); }
	}

	public struct Quaternion
	{
		public static Quaternion identity { get { return new Quaternion(); } }
	}

	public struct Color
	{
		public float r, g, b, a;
		public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
	}

	public class Material
	{
		public Color color = new Color(1, 1, 1, 1);
	}

	/// <summary>A blank placeholder: the art is not part of this stand-in, only its name.</summary>
	public class Sprite : Object
	{
		public Sprite(string name) { this.name = name; }
	}

	public class SpriteRenderer : Component
	{
		public Sprite sprite;
		public Material material = new Material();
	}

	public class Collider2D : Behaviour { }
	public class BoxCollider2D : Collider2D { }

	public class Animator : Behaviour
	{
		/// <summary>The state it was last asked to play.</summary>
		public string state { get; private set; }
		public void Play(string stateName, int layer, float normalizedTime) { state = stateName; }
	}

	public class AudioSource : Behaviour
	{
		float startsAt = -1;
		bool paused;
		public bool isPlaying { get { return startsAt >= 0 && !paused && Time.unscaledTime >= startsAt - Host.epsilon; } }
		public void Play() { PlayDelayed(0); }
		public void PlayDelayed(float delay) { startsAt = Time.unscaledTime + delay; paused = false; }
		public void Pause() { paused = true; }
		public void Stop() { startsAt = -1; }
	}

	public static class AudioListener
	{
		public static bool pause;
		public static float volume = 1;
	}

	public class Camera : Behaviour
	{
		public float aspect;
		public static Camera main { get { return Host.first<Camera>(); } }
		// Plainly: the host gives the pointer in world units already.
		public Vector3 ScreenToWorldPoint(Vector3 position) { return position; }
	}

	public enum KeyCode { Escape = 27 }

	public static class Input
	{
		internal static HashSet<KeyCode> pressed = new HashSet<KeyCode>();
		/// <summary>Set by the host's part.</summary>
		public static Vector3 mousePosition { get; set; }
		public static bool GetKey(KeyCode key) { return pressed.Contains(key); }
		public static bool GetKeyDown(KeyCode key) { return pressed.Contains(key); }
	}

	public static class Time
	{
		public static float timeScale = 1;
		public static float deltaTime { get; internal set; }
		public static float time { get; internal set; }
		public static float unscaledDeltaTime { get; internal set; }
		public static float unscaledTime { get; internal set; }
	}

	/// <summary>Kept in memory for the whole run, as a device keeps them between starts of the game.</summary>
	public static class PlayerPrefs
	{
		static Dictionary<string, int> ints = new Dictionary<string, int>();
		public static int GetInt(string key) { return GetInt(key, 0); }
		public static int GetInt(string key, int defaultValue) { int v; return ints.TryGetValue(key, out v) ? v : defaultValue; }
		public static void SetInt(string key, int value) { ints[key] = value; }
		public static void DeleteAll() { ints.Clear(); }
	}

	public static class Application
	{
		public static string loadedLevelName { get; internal set; } = "";
		/// <summary>What the game asked for, kept for the host's part to read.</summary>
		public static string openedURL { get; internal set; }
		public static bool quitAsked { get; internal set; }
		public static void LoadLevel(string name) { Host.load(name); }
		public static void OpenURL(string url) { openedURL = url; }
		public static void Quit() { quitAsked = true; }
	}

	public struct LayerMask
	{
		// Layer 8 is the game's own layer "object", as its project settings would hold.
		public static string LayerToName(int layer) { return layer == 8 ? "object" : layer == 0 ? "Default" : ""; }
	}

	public static class Debug
	{
		public static void Log(object message) { Console.WriteLine(message); }
	}

	public class WaitForSeconds
	{
		internal float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}
}
