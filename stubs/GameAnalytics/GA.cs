// Stands in for GameAnalytics (the GA SDK): each event is printed to the log.

public class GA_Error
{
	public enum SeverityType { debug, error }
}

namespace GA
{
	public class API
	{
		static void Record(string e)
		{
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
