// The engine host's part: the settings, the scene table (Scenes.cs), the frame loop and the player's commands.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using UnityEngine;
using TordaRo;

namespace Host
{
	public static class Session
	{
		public const float Step = 1f / 30f;
		// `wait` keeps pace with the clock (the game also reads DateTime.Now); tests may run it unpaced.
		public static bool Paced = true;

		// Points the game at the server, sets the device and the PlayerPrefs file, loads MainScene and runs frames.
		public static void Start(string serverUrl, string deviceId, string prefsFile)
		{
			EngineHost.Reset();
			Scenes.Register();
			EngineHost.ResourcesPath = Path.Combine(AppContext.BaseDirectory, "003_TordaRo", "Resources");
			EngineHost.DeviceId = deviceId;
			if (prefsFile != null) EngineHost.UsePrefsFile(prefsFile);
			NetworkController.API_URL = serverUrl;
			Application.LoadLevel("MainScene");
			Settle();
		}

		// Runs frames until no web request or scene load is pending for a short while.
		public static void Settle()
		{
			for (int quiet = 0, n = 0; quiet < 10 && n < 20000; n++) {
				bool busy = EngineHost.PendingRequests > 0;
				EngineHost.AwaitRequests(10000);
				EngineHost.RunFrame(Step);
				quiet = busy ? 0 : quiet + 1;
			}
		}

		// Runs frames for the given seconds of game time.
		public static void Wait(float seconds)
		{
			DateTime start = DateTime.Now;
			for (float t = 0; t < seconds; t += Step) {
				EngineHost.AwaitRequests(10000);
				EngineHost.RunFrame(Step);
				int ahead = (int)(t * 1000 - (DateTime.Now - start).TotalMilliseconds);
				if (Paced && ahead > 0) Thread.Sleep(ahead);
			}
			Settle();
		}

		// One typed command; returns what it prints.
		public static string Execute(string line)
		{
			string[] words = line.Trim().Split(new[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries);
			if (words.Length == 0) return "";
			switch (words[0]) {
				case "click":
					tk2dUIItem item = Find<tk2dUIItem>(words.Length > 1 ? string.Join(" ", words.Skip(1)) : "");
					if (item == null || !Touchable(item)) return "no button " + line.Substring(5).Trim();
					item.SimulateClick();
					break;
				case "drag":
					tk2dUIItem dragged = Find<tk2dUIItem>(words.Length > 1 ? words[1] : "");
					Transform onto = Find<Transform>(words.Length > 2 ? words[2] : "");
					if (dragged == null || onto == null) return "no " + (dragged == null ? "button " : "object ") + line.Substring(4).Trim();
					dragged.SimulateClick(onto);
					break;
				case "type":
					// A placeholder the game reads as a text input (GetComponent adds it there) takes the typing too.
					tk2dUITextInput input = Find<tk2dUITextInput>(words.Length > 1 ? words[1] : "") ?? Find<Transform>(words.Length > 1 ? words[1] : "")?.GetComponent<tk2dUITextInput>();
					if (input == null) return "no text input " + (words.Length > 1 ? words[1] : "");
					input.Text = words.Length > 2 ? words[2] : "";
					break;
				case "back":
					EngineHost.PressBack();
					break;
				case "wait":
					Wait(words.Length > 1 ? float.Parse(words[1], System.Globalization.CultureInfo.InvariantCulture) : 1f);
					return "";
				case "show":
					return Show();
				default:
					return "commands: click NAME, drag NAME ONTO, type NAME TEXT, back, wait SECONDS, show, quit";
			}
			Settle();
			return "";
		}

		// The scene's name, the active text meshes with their text and the active buttons.
		public static string Show()
		{
			StringBuilder s = new StringBuilder("scene " + EngineHost.LoadedScene + "\n");
			foreach (tk2dTextMesh t in UnityEngine.Object.FindObjectsOfType<tk2dTextMesh>())
				if (!string.IsNullOrEmpty(t.text) && !EngineHost.OffScreen(t.transform)) s.Append("text   " + EngineHost.PathOf(t.transform) + " = " + t.text.Replace("\n", "\\n") + "\n");
			foreach (tk2dUIItem b in UnityEngine.Object.FindObjectsOfType<tk2dUIItem>())
				if (!EngineHost.OffScreen(b.transform)) s.Append("button " + EngineHost.PathOf(b.transform) + (b.enabled && Touchable(b) ? "" : " (disabled)") + "\n");
			return s.ToString();
		}

		// The active on-screen component whose object path (root/child/...) ends with the given name, segment-aligned.
		static T Find<T>(string name) where T : Component
		{
			return UnityEngine.Object.FindObjectsOfType<T>().Where(c => !EngineHost.OffScreen(c.transform)).FirstOrDefault(c => {
				string path = EngineHost.PathOf(c.transform);
				return path == name || path.EndsWith("/" + name);
			});
		}

		// A touch reaches a button only through its collider, if it has one switched on.
		static bool Touchable(Component c)
		{
			return c.gameObject.GetComponents<Collider>().All(k => k.enabled);
		}
	}
}
