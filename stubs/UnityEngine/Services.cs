// Stand-in for the Unity engine's static services (Unity cannot be had here): time, input, screen,
// preferences, resources, level loading, logging, audio volume, physics queries and IMGUI, with
// only the members the scripts of src/ call. Input is set by the host through Engine.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
	public static class Time
	{
		public static float timeScale { get; set; } = 1;
		public static float deltaTime { get; internal set; }
		public static float time { get; internal set; }
	}

	public static class Input
	{
		/// <summary>Screen pixels, origin bottom left.</summary>
		public static Vector3 mousePosition => new Vector3(Engine.mouse.x, Screen.height - Engine.mouse.y, 0);
		public static Vector3 acceleration => Engine.acceleration;
		/// <summary>"Mouse Y": the pixels the mouse moved up since the last frame, times the default sensitivity 0.1.</summary>
		public static float GetAxis(string axisName) => axisName == "Mouse Y" ? Engine.mouseMoved * 0.1f : throw new ArgumentException("no axis " + axisName);
		public static bool GetMouseButton(int button) => button == 0 && Engine.mouseHeld;
		public static bool GetMouseButtonDown(int button) => button == 0 && Engine.mouseDown;
		public static bool GetKey(KeyCode key) => Engine.keys.Contains(key);
	}

	public static class Screen
	{
		public static int width => 1024;
		public static int height => 768;
		public static int sleepTimeout { get; set; }
	}

	/// <summary>Kept in memory for the life of the process.</summary>
	public static class PlayerPrefs
	{
		static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

		public static int GetInt(string key) => ints.TryGetValue(key, out var v) ? v : 0;
		public static void SetInt(string key, int value) => ints[key] = value;
		public static void DeleteAll() => ints.Clear();
	}

	public static class Resources
	{
		/// <summary>An asset the host registered, else the text file Resources/NAME.txt beside the program.</summary>
		public static Object Load(string path)
		{
			if (Engine.assets.TryGetValue(path, out var asset)) return asset;
			var file = Path.Combine(AppContext.BaseDirectory, "Resources", path + ".txt");
			return File.Exists(file) ? new TextAsset(File.ReadAllText(file).Trim()) { name = path } : null;
		}

		public static Object Load(string path, Type systemTypeInstance)
		{
			var asset = Load(path);
			return systemTypeInstance.IsInstanceOfType(asset) ? asset : null;
		}
	}

	public static class Application
	{
		/// <summary>At the end of the frame the scene's objects go and the host builds the level.</summary>
		public static void LoadLevel(int index) => Engine.pendingLoad = Engine.SceneName(index);
		public static void LoadLevel(string name) => Engine.pendingLoad = name;
	}

	public static class Handheld
	{
		public static void SetActivityIndicatorStyle(AndroidActivityIndicatorStyle style) { }
	}

	public static class Debug
	{
		public static void Log(object message) => Engine.Logs.Add(message?.ToString());
	}

	public static class AudioListener
	{
		public static float volume { get; set; } = 1;
	}

	public static class Physics
	{
		public static bool Raycast(Ray ray, out RaycastHit hitInfo) => Raycast(ray, out hitInfo, float.PositiveInfinity);

		/// <summary>The nearest enabled box that the ray (along +z) passes through.</summary>
		public static bool Raycast(Ray ray, out RaycastHit hitInfo, float distance)
		{
			hitInfo = default;
			float best = distance;
			foreach (var c in Engine.Colliders())
			{
				var box = (BoxCollider)c;
				Vector3 p = box.transform.position, h = box.size / 2;
				float d = p.z - h.z - ray.origin.z;
				if (Math.Abs(ray.origin.x - p.x) < h.x && Math.Abs(ray.origin.y - p.y) < h.y && d >= 0 && d <= best)
				{
					best = d;
					hitInfo.collider = c;
				}
			}
			return hitInfo.collider != null;
		}

		public static void IgnoreCollision(Collider collider1, Collider collider2) => Engine.ignored.Add((collider1, collider2));
	}

	public class GUIStyle
	{
		public string name { get; set; } = "";
		public int fontSize { get; set; }
	}

	/// <summary>Records what is drawn for the host to print; a button takes the frame's tap or hold.</summary>
	public static class GUI
	{
		public static void Label(Rect position, string text) => Engine.Drawn.Add($"label {position} \"{text}\"");
		public static void Label(Rect position, string text, GUIStyle style) => Label(position, text);
		public static void DrawTexture(Rect position, Texture image) => Engine.Drawn.Add($"texture {position} {image?.name}");
		public static bool Button(Rect position, string text) => Button(position, text, null);
		public static bool Button(Rect position, string text, GUIStyle style) => Pressed(position, style, Engine.mouseDown);
		public static bool RepeatButton(Rect position, string text, GUIStyle style) => Pressed(position, style, Engine.mouseHeld);

		static bool Pressed(Rect position, GUIStyle style, bool pressed)
		{
			Engine.Drawn.Add($"button {position} {style?.name ?? "button"}");
			if (!pressed || Engine.guiUsed || !position.Contains(Engine.mouse.x, Engine.mouse.y)) return false;
			Engine.guiUsed = true;
			return true;
		}
	}
}
