using UnityEngine;
using SimpleJSON;

namespace TordaRo
{
	public class DashboardAdsManager : MonoBehaviour
	{
		public tk2dUIItem banner;

		/// <summary>
		/// The handler is added on every enable and never removed, so enabling more than once adds
		/// it again.
		/// </summary>
		void OnEnable ()
		{
			banner.OnClick += OnClickBannerShowOfferwall;
		}


		private void OnClickBannerShowOfferwall()
		{
			GA.API.Design.NewEvent("Supersonic:offerwallBanner:click");
			Singleton<Manager>.Instance.adsController.showOfferWall();
		}
	}
}
