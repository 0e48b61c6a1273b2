/*
 * Sends GET /user/opponents through a new NetworkController on each call, parses the answer into
 * opponents and passes it to opponentsReady; a failure passes its string to opponentsError
 * instead. The two getters only index that kept node, so they belong after opponentsReady has
 * fired.
 */
using System;
using UnityEngine;
using SimpleJSON;

namespace TordaRo
{
	/// <summary>
	/// Opponents offered on the find-opponents screen: one request answers both lists,
	/// { "pvp": [...], "ambush": [...] }.
	/// </summary>
	public class DashboardController : MonoBehaviour
	{
		public Action<JSONNode> opponentsReady = delegate {};
		public Action<string> opponentsError = delegate {};

		private JSONNode opponents;

		public void RequestOpponentsData()
		{
			string url = "/user/opponents";

			NetworkController conn = new NetworkController ();

			conn.error += (string r) =>
			{
				opponentsError (r);
			};

			conn.success += (string r) =>
			{
				opponents = JSON.Parse (r);

				opponentsReady (opponents);
			};

			conn.GetRequest (url);
		}

		public JSONNode getPVPOpponents()
		{
			return opponents["pvp"];
		}

		public JSONNode getAmbushOpponents()
		{
			return opponents["ambush"];
		}
	}
}
