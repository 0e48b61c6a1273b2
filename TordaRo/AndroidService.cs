using System;
using System.Collections.Generic;
using UnityEngine;

namespace TordaRo
{
	/// <summary>
	/// The phone's services: API version, store and web links, feedback mail, push setting.
	/// </summary>
	public class AndroidService : MonoBehaviour
	{
		public int API_VERSION = 1;

		private string storeUrl = "market://details?id=com.example.tordaro";

		/// <summary>
		/// The headers the game acts on (SET-COOKIE, API_ERROR_CODE, API_VERSION, API_MAINTENANCE)
		/// are read by NetworkController; nothing else is kept here.
		/// </summary>
		public void ParseWWWHeaders(Dictionary<string, string> headers)
		{
		}

		/// <summary>
		/// A server API version newer than ours opens the update popup.
		/// </summary>
		public bool CheckVersionUpdate(string apiVersion)
		{
			int serverVersion;
			if (int.TryParse (apiVersion, out serverVersion) && serverVersion > API_VERSION)
			{
				Singleton<Manager>.Instance.popup.ShowPopupUpdate ();
				return true;
			}
			return false;
		}

		public bool IsPushActive()
		{
			// UserController.PushNotification stores the inverse: "push" is 1 when disabled.
			return PlayerPrefs.GetInt ("push") == 0;
		}

		public void showWebBrowser(string url)
		{
			Application.OpenURL (url);
		}

		public void GoToStoreApp()
		{
			Application.OpenURL (storeUrl);
		}

		public void ReviewApp()
		{
			Application.OpenURL (storeUrl);
		}

		public void SendFeedback(string subject)
		{
			Application.OpenURL ("mailto:support@example.com?subject=" + Uri.EscapeDataString (subject) + "&body=" + Uri.EscapeDataString (Singleton<Manager>.Instance.GetSupportUserInfo ()));
		}
	}
}
