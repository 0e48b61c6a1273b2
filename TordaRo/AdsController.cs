using UnityEngine;

namespace TordaRo
{
	/// <summary>
	/// Ads. The ad service is not in this build: no rewarded video or offer wall is ever available.
	/// </summary>
	public class AdsController : MonoBehaviour
	{
		public bool isRewardedVideoAvailable()
		{
			return false;
		}

		public void showRewardedVideo()
		{
			Singleton<Manager>.Instance.popup.ShowPopupPushNotification ("No video available! Check back later.", "error");
		}

		public void showOfferWall()
		{
			Singleton<Manager>.Instance.popup.ShowPopupPushNotification ("No offers available! Check back later.", "error");
		}
	}
}
