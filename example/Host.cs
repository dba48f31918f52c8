// The host's part of the engine: runs the example's commands against the stand-in engine and
// prints what the screen shows after each one.
using System;
using System.Globalization;
using System.Linq;
using System.Text;
using UnityEngine;

namespace Example
{
	public static class Host
	{
		static bool loadedLast;
		static float mouseX, mouseY;

		/// <summary>Loads the scene (the menu when null), with the mouse at the top left, runs its first frame and gives the screen.</summary>
		public static string Start(string scene)
		{
			Scenes.Register();
			Engine.Logs.Clear();
			Engine.SetMouse(mouseX = 0, mouseY = 0, false, false);
			Engine.Load(scene ?? "menu");
			Frame();
			return Screen();
		}

		/// <summary>Runs one command: wait S, click NAME, tap X Y, hold X Y S, key NAME S, tilt X Y.</summary>
		public static string Run(string command)
		{
			var w = command.Split(' ', StringSplitOptions.RemoveEmptyEntries);
			float F(int i) => float.Parse(w[i], CultureInfo.InvariantCulture);
			int Frames(int i) => Math.Max(1, (int)Math.Round(F(i) / Engine.FrameTime));
			switch (w[0])
			{
				case "wait":
					for (int i = Frames(1); i > 0; i--) Frame();
					break;
				case "click":
					Click(w[1]);
					break;
				case "tap":
					(mouseX, mouseY) = (F(1), F(2));
					Engine.SetMouse(mouseX, mouseY, true, true);
					Frame();
					Engine.SetMouse(mouseX, mouseY, false, false);
					if (!loadedLast) Frame(); // so the print shows what the tap did
					break;
				case "hold":
					(mouseX, mouseY) = (F(1), F(2));
					for (int i = 0, n = Frames(3); i < n; i++)
					{
						Engine.SetMouse(mouseX, mouseY, i == 0, true);
						Frame();
					}
					break;
				case "key":
					var key = Enum.Parse<KeyCode>(w[1]);
					Engine.SetKey(key, true);
					for (int i = Frames(2); i > 0; i--) Frame();
					Engine.SetKey(key, false);
					break;
				case "tilt":
					Engine.SetTilt(F(1), F(2));
					break;
				default:
					Engine.Logs.Add("unknown command: " + command);
					break;
			}
			Engine.SetMouse(mouseX, mouseY, false, false);
			if (loadedLast) Frame();
			return Screen();
		}

		/// <summary>An NGUI click: the OnClick message to the active object of that name.</summary>
		static void Click(string name)
		{
			var go = GameObject.Find(name);
			if (go == null) Engine.Logs.Add("no active object " + name);
			else go.SendMessage("OnClick");
			Frame();
		}

		/// <summary>One frame; after a level load the new scene gets its first frame from the next command.</summary>
		static void Frame()
		{
			int loads = Engine.Loads;
			Engine.Frame();
			loadedLast = Engine.Loads != loads;
		}

		static string Point(Transform t)
		{
			var p = Camera.main.WorldToScreenPoint(t.position);
			return FormattableString.Invariant($"{p.x:0},{UnityEngine.Screen.height - p.y:0}");
		}

		static bool FromGame(Component c) => c.GetType().Assembly == typeof(GameMode).Assembly;

		/// <summary>The screen print: GUI draws, shown widgets, texts, the game's root objects, then the log.</summary>
		public static string Screen()
		{
			var s = new StringBuilder();
			s.AppendLine(FormattableString.Invariant($"== {Engine.Scene} t={Time.time:0.00}"));
			foreach (var line in Engine.Drawn) s.AppendLine(line);
			var active = Engine.Active();
			foreach (var go in active)
			{
				if (go.GetComponent<UIButton>() == null && go.GetComponent<UIImageButton>() == null && go.GetComponent<UIToggle>() == null
					&& go.GetComponent<UILabel>() == null && go.GetComponent<UITexture>() == null) continue;
				var sprite = go.GetComponent<UISprite>() ?? (go.transform.childCount > 0 ? go.transform.GetChild(0).GetComponent<UISprite>() : null);
				var label = go.GetComponent<UILabel>();
				if (sprite == null || sprite.enabled) s.AppendLine(label == null ? "widget " + go.name : $"widget {go.name} \"{label.text}\"");
			}
			foreach (var go in active)
			{
				var text = go.GetComponent<TextMesh>()?.text ?? go.GetComponent<GUIText>()?.text;
				if (text != null) s.AppendLine($"text {Point(go.transform)} \"{text}\"");
			}
			foreach (var go in active.Where(o => o.transform.parent == null && Engine.Components(o).Any(FromGame)))
				s.AppendLine($"object {go.name} {Point(go.transform)}");
			foreach (var line in Engine.Logs) s.AppendLine("log " + line);
			Engine.Logs.Clear();
			return s.ToString();
		}
	}
}
