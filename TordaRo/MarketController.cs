using System;
using UnityEngine;

namespace TordaRo
{
	/// <summary>
	/// The in-app store. Its billing service (OpenIAB) is not in this build: no price is loaded
	/// ("N.A."), the store is never available and a buy ends unpaid.
	/// </summary>
	public class MarketController : MonoBehaviour
	{
		public Action callbackPurchaseCompleted = delegate {};
		public Action marketInformationLoaded = delegate {};

		// Virtual currency granted by packs 1 to 6.
		private string[] coinsPacks = { "1000", "2500", "5500", "12000", "25000", "60000" };
		private string[] crystalsPacks = { "10", "25", "55", "120", "250", "600" };

		// Market section to open on the next Market load: "coins", "crystals", "dorlavo" or empty.
		private string currentScene = string.Empty;

		public void LoadMarketInformation()
		{
			marketInformationLoaded ();
		}

		public bool IsMarketAvailable()
		{
			return false;
		}

		public string GetPrizeForCoinsPack(int pack)
		{
			return "N.A.";
		}

		public string GetPrizeForCrystalsPack(int pack)
		{
			return "N.A.";
		}

		public string GetPrizeForGoldAccount()
		{
			return "N.A.";
		}

		public string GetVirtualCurrencyForCoinsPack(int pack)
		{
			return coinsPacks[pack - 1];
		}

		public string GetVirtualCurrencyForCrystalsPack(int pack)
		{
			return crystalsPacks[pack - 1];
		}

		public void buyCoinsPack(int pack)
		{
			PurchaseNotCompleted ();
		}

		public void buyCrystalsPack(int pack)
		{
			PurchaseNotCompleted ();
		}

		public void buyGoldAccount()
		{
			PurchaseNotCompleted ();
		}

		private void PurchaseNotCompleted()
		{
			Singleton<Manager>.Instance.popup.ShowPopupPushNotification ("STORE NOT AVAILABLE: NO PURCHASE MADE", "error");
		}

		public string GetCurrentScene()
		{
			return currentScene;
		}

		public void SetCurrentScene(string s)
		{
			currentScene = s;
		}

		public void ResetCurrentScene()
		{
			currentScene = string.Empty;
		}
	}
}
