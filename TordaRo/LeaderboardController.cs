/*
 * Fetches leaderboard data from the server and passes the parsed JSON to subscribers through
 * Action fields. Each Get method builds a relative URL, creates a fresh NetworkController, and
 * wires its success handler to parse the body with SimpleJSON and invoke the matching event. Only
 * then does it call GetRequest. The family and global methods both raise LeaderboardReady. On an
 * error no event fires.
 */
using UnityEngine;
using SimpleJSON;
namespace TordaRo
{
	public class LeaderboardController : MonoBehaviour
	{
		/// <summary>
		/// The events start as empty lambdas, so invoking them needs no null check.
		/// </summary>
		public System.Action <JSONNode> LeaderboardReady = (JSONNode dataJson) => {};
		
		public System.Action <JSONNode> LeaderboardBloodlineReady = (JSONNode dataJson) => {};
		public System.Action <JSONNode> LeaderboardRankReady = (JSONNode dataJson) => {};
		public int showFamilyLeaderboard = 0;
        public string typeLeaderboardToLoad = string.Empty;
		
		// to prevent external instance
		protected LeaderboardController()
		{
			
		}
		
		public void GetLeaderboardBloodline()
		{
			string url = "/leaderboards/families";
			
			NetworkController conn = new NetworkController ();
			
			// The error handler returns without notifying anyone, so listeners see nothing when a
			// request fails.
			conn.error += (string r) => 
			{
				return;
			};
			
			conn.success += (string r) => 
			{
				JSONNode dataJson = JSON.Parse (r);
				
				LeaderboardBloodlineReady (dataJson);
			};
			
			conn.GetRequest (url);
		}
		
		public void GetLeaderboardFamily(string period, int idf)
		{
			string urlFormat = "/leaderboards/global/{0}?id_family={1}";
			
			// For example, period "weekly" and idf 7 give
			// "/leaderboards/global/weekly?id_family=7".
			string url = string.Format(urlFormat, period, idf.ToString());
			
			NetworkController conn = new NetworkController ();
			
			conn.error += (string r) => 
				{
				return;
			};
			
			conn.success += (string r) => 
			{
				JSONNode dataJson = JSON.Parse (r);
				
				LeaderboardReady (dataJson);
			};
			
			conn.GetRequest (url);
		}
		
		public void GetLeaderboardGlobal(string period)
		{
			string urlFormat = "/leaderboards/global/{0}";
			
			string url = string.Format(urlFormat, period);
			
			NetworkController conn = new NetworkController ();
			
			conn.error += (string r) => 
				{
				return;
			};
			
			conn.success += (string r) => 
			{
				JSONNode dataJson = JSON.Parse (r);
				
				LeaderboardReady (dataJson);
			};
			
			conn.GetRequest (url);
		}
	}
}
