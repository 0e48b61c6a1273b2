// The engine host's part: the settings, the scene table (Scenes.cs), the frame loop and the player's commands.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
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
			EngineHost.ResourcesPath = Path.Combine(AppContext.BaseDirectory, "TordaRo", "Resources");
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
			string[] words = line.Trim().Split(new[] { ' ' }, 2, StringSplitOptions.RemoveEmptyEntries);
			if (words.Length == 0) return "";
			// What follows the command: a name (with its number #n where several share a path), then the rest.
			Match named = Regex.Match(words.Length > 1 ? words[1].Trim() : "", @"^(\S+(?: #\d+)?)(?: +(.*))?$");
			string name = named.Groups[1].Value, rest = named.Groups[2].Value;
			switch (words[0]) {
				case "click":
					tk2dUIItem item = Find<tk2dUIItem>(words.Length > 1 ? words[1].Trim() : "");
					if (item == null || !Touchable(item)) return "no button " + line.Substring(5).Trim();
					item.SimulateClick();
					break;
				case "drag":
					tk2dUIItem dragged = Find<tk2dUIItem>(name);
					Transform onto = Find<Transform>(rest);
					if (dragged == null || onto == null) return "no " + (dragged == null ? "button " : "object ") + line.Substring(4).Trim();
					dragged.SimulateClick(onto);
					break;
				case "type":
					// A placeholder the game reads as a text input (GetComponent adds it there) takes the typing too.
					tk2dUITextInput input = Find<tk2dUITextInput>(name) ?? Find<Transform>(name)?.GetComponent<tk2dUITextInput>();
					if (input == null) return "no text input " + name;
					input.Text = rest;
					break;
				case "back":
					EngineHost.PressBack();
					break;
				case "wait":
					Wait(words.Length > 1 ? float.Parse(words[1], System.Globalization.CultureInfo.InvariantCulture) : 1f);
					return "";
				case "pause":
					// The app in the background: no frame runs while the clock the game reads (DateTime.Now) goes on.
					EngineHost.ApplicationPause(true);
					Thread.Sleep(TimeSpan.FromSeconds(words.Length > 1 ? double.Parse(words[1], System.Globalization.CultureInfo.InvariantCulture) : 1));
					EngineHost.ApplicationPause(false);
					break;
				case "show":
					return Show();
				default:
					return "commands: click NAME, drag NAME ONTO, type NAME TEXT, back, wait SECONDS, pause SECONDS, show, quit";
			}
			Settle();
			return "";
		}

		// The scene's name, the active text meshes with their text and the active buttons.
		public static string Show()
		{
			StringBuilder s = new StringBuilder("scene " + EngineHost.LoadedScene + "\n");
			foreach (KeyValuePair<tk2dTextMesh, string> t in Listed<tk2dTextMesh>(t => !string.IsNullOrEmpty(t.text)))
				s.Append("text   " + t.Value + " = " + t.Key.text.Replace("\n", "\\n") + "\n");
			foreach (KeyValuePair<tk2dUIItem, string> b in Listed<tk2dUIItem>(b => true))
				s.Append("button " + b.Value + (b.Key.enabled && Touchable(b.Key) ? "" : " (disabled)") + "\n");
			return s.ToString();
		}

		// The active on-screen components picked, each with its object path (root/child/...), numbered " #n" in this
		// order where several share the path.
		static List<KeyValuePair<T, string>> Listed<T>(Func<T, bool> pick) where T : Component
		{
			List<T> all = UnityEngine.Object.FindObjectsOfType<T>().Where(c => !EngineHost.OffScreen(c.transform) && pick(c)).ToList();
			List<string> paths = all.Select(c => EngineHost.PathOf(c.transform)).ToList();
			return all.Select((c, i) => new KeyValuePair<T, string>(c, paths.Count(p => p == paths[i]) < 2 ? paths[i]
				: paths[i] + " #" + paths.Take(i + 1).Count(p => p == paths[i]))).ToList();
		}

		// The active on-screen component whose path ends with the given name, segment-aligned; with no number, the first.
		static T Find<T>(string name) where T : Component
		{
			return Listed<T>(c => true).FirstOrDefault(c => new[] { c.Value, Regex.Replace(c.Value, " #\\d+$", "") }
				.Any(path => path == name || path.EndsWith("/" + name))).Key;
		}

		// A touch reaches a button only through its collider, if it has one switched on.
		static bool Touchable(Component c)
		{
			return c.gameObject.GetComponents<Collider>().All(k => k.enabled);
		}
	}
}
