// The start: `Host --server URL --device ID [--prefs FILE]`, then one command a line on standard input.
using System;
using System.Collections.Generic;

namespace Host
{
	public static class Program
	{
		public static void Main(string[] args)
		{
			Dictionary<string, string> settings = new Dictionary<string, string>();
			for (int i = 0; i + 1 < args.Length; i += 2) settings[args[i].TrimStart('-')] = args[i + 1];
			if (!settings.ContainsKey("server") || !settings.ContainsKey("device")) {
				Console.WriteLine("usage: Host --server URL --device ID [--prefs FILE]");
				return;
			}
			string prefs;
			settings.TryGetValue("prefs", out prefs);
			Session.Start(settings["server"], settings["device"], prefs);
			string line;
			while ((line = Console.ReadLine()) != null && line.Trim() != "quit") {
				string output = Session.Execute(line);
				if (output.Length > 0) Console.Write(output.EndsWith("\n") ? output : output + "\n");
			}
			// Unity writes the PlayerPrefs when the app quits.
			UnityEngine.PlayerPrefs.Save();
		}
	}
}
