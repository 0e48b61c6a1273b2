// Stands in for GameAnalytics (the GA SDK): each event is printed and recorded in API.Events.
using System.Collections.Generic;

public class GA_Error
{
	public enum SeverityType { debug, error }
}

namespace GA
{
	public class API
	{
		public static readonly List<string> Events = new List<string>();

		static void Record(string e)
		{
			Events.Add(e);
			UnityEngine.Debug.Log("[GA] " + e);
		}

		public class Design
		{
			public static void NewEvent(string eventName) { Record("Design " + eventName); }
		}

		public class Error
		{
			public static void NewEvent(GA_Error.SeverityType severity, string message) { Record("Error " + severity + " " + message); }
		}
	}
}
