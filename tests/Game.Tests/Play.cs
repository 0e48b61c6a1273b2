extern alias server;
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using Xunit;
using UnityEngine;

// The engine stand-in is one static world: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Game.Tests
{
	// A game as the player runs it: the server stand-in in-process on a free port, the Host's start, typed commands.
	public static class Play
	{
		static server::GameServer.Server running;
		static string url, device, prefsFile;

		// A new server and a new device, started up to the first scene (setUp, if given, sets the server's state first;
		// prefs, if given, is the device's PlayerPrefs file).
		public static server::GameServer.Server Start(double timeScale = 1, Action<server::GameServer.Server> setUp = null, string prefs = null)
		{
			if (running != null) running.Stop();
			TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
			probe.Start();
			int port = ((IPEndPoint)probe.LocalEndpoint).Port;
			probe.Stop();
			running = new server::GameServer.Server { TimeScale = timeScale };
			running.Start(port);
			if (setUp != null) setUp(running);
			Host.Session.Paced = false;
			url = "http://127.0.0.1:" + port + "/api";
			device = "test-" + Guid.NewGuid().ToString("N");
			prefsFile = prefs;
			Host.Session.Start(url, device, prefs);
			return running;
		}

		// The same device started again on the same server, with what its PlayerPrefs file holds.
		public static void Restart()
		{
			Host.Session.Start(url, device, prefsFile);
		}

		// Past the tutorial (its done flag) to the Dashboard, a new device choosing bloodline 1 first; `device`, if given,
		// signs in on the running server. Returns what `show` prints there.
		public static string SignIn(string device = null)
		{
			if (device != null) Host.Session.Start(url, device, null);
			PlayerPrefs.SetInt("firstTutorialPvpCompleted", 1);
			Application.LoadLevel("MainScene");
			string screen = Do("wait 3");
			return screen.Contains("scene SignupBloodlines") ? Do("click btnFamily1", "wait 2") : screen;
		}

		// Runs the commands; returns what `show` prints afterwards.
		public static string Do(params string[] commands)
		{
			foreach (string c in commands) {
				string output = Host.Session.Execute(c);
				Assert.False(output.StartsWith("no "), c + ": " + output);
			}
			return Host.Session.Show();
		}
	}
}
