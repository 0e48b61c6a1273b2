/*
 * Keeps the Facebook calls made elsewhere in the game working without any Facebook service. Both
 * checks report false. A connect attempt raises FacebookConnectError at once, and nothing here
 * invokes FacebookConnectDone. Each share or friend request opens the no-Facebook popup, and
 * events are only written to the log.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace TordaRo
{
	/// <summary>
	/// Facebook. The Facebook service is not in this build, so it is never enabled or connected.
	/// </summary>
	public class SocialController : MonoBehaviour
	{
		public Action FacebookConnectDone = delegate {};
		public Action FacebookConnectError = delegate {};

		public bool isFacebookEnabled()
		{
			return false;
		}

		public bool isFacebookConnected()
		{
			return false;
		}

		public void FacebookConnect()
		{
			FacebookConnectError ();
		}

		public void FacebookDisconnect()
		{
		}

		public void FacebookShareVictory(string opponentName)
		{
			Singleton<Manager>.Instance.popup.ShowPopupNoFacebook ();
		}

		public void FacebookShareLevelUp(string level)
		{
			Singleton<Manager>.Instance.popup.ShowPopupNoFacebook ();
		}

		public void FacebookShareDorlavo(string name)
		{
			Singleton<Manager>.Instance.popup.ShowPopupNoFacebook ();
		}

		public void FacebookMultiFriendsSelector()
		{
			Singleton<Manager>.Instance.popup.ShowPopupNoFacebook ();
		}

		public void LogFacebookEvent(string e)
		{
			Debug.Log ("Facebook not available, event not sent: " + e);
		}

		public void LogFacebookEvent(string e, Dictionary<string, object> p)
		{
			// The parameters are dropped; only the event name reaches the log.
			LogFacebookEvent (e);
		}
	}
}
