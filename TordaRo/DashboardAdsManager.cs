using UnityEngine;
using SimpleJSON;

namespace TordaRo
{
	public class DashboardAdsManager : MonoBehaviour
	{
		public tk2dUIItem banner;

		/// <summary>
		/// The handler is added on every enable and removed on every disable, so it is attached
		/// only once at a time.
		/// </summary>
		void OnEnable ()
		{
			banner.OnClick += OnClickBannerShowOfferwall;
		}

		void OnDisable ()
		{
			banner.OnClick -= OnClickBannerShowOfferwall;
		}


		private void OnClickBannerShowOfferwall()
		{
			GA.API.Design.NewEvent("Supersonic:offerwallBanner:click");
			Singleton<Manager>.Instance.adsController.showOfferWall();
		}
	}
}
