/*
 * Walks a signed-in new player, who starts with 1,000 coins and 50 crystals, through the market's
 * sections and purchases, reading the top bar for every charge. ToMarket starts a fresh server and
 * device for each test. Phone payments go through mp.MpUtils, which records each request and lets
 * a test bill it, so a purchase stays unpaid until SetBilledAnswer answers it.
 */
using System.Linq;
using Xunit;
using UnityEngine;
using TordaRo;

namespace Game.Tests
{
	// The market jobs (J30-J35): a new player who has done the tutorial picks a bloodline and walks into the Market.
	public class MarketTests
	{
		static string ToMarket()
		{
			Play.Start();
			Play.SignIn();
			return Play.Do("click btnMarket", "wait 1");
		}

		/// <summary>
		/// Each section replaces the hub's buttons; back returns to the hub, and back from the hub
		/// returns to the Dashboard.
		/// </summary>
		[Fact]
		public void TheHubOpensEachSectionAndBackClosesIt()
		{
			Assert.Contains("button ViewMarketController/graphicLayer/btnPackets", ToMarket());
			string packs = Play.Do("click btnPackets");
			Assert.Contains("button ViewMarketPackets/btnBuy5", packs);
			Assert.DoesNotContain("graphicLayer/btnPackets", packs);
			Assert.Contains("ViewMarketCoins/pack6VirtualCurrency = 60000", Play.Do("back", "click btnCoins"));
			Assert.Contains("ViewMarketCrystals/pack6VirtualCurrency = 600", Play.Do("back", "click btnCrystals"));
			Assert.Contains("button ViewMarketDengens/ViewMarketLayerDorlavo/btnDorlavoLevel5", Play.Do("back", "click btnDengens"));
			Assert.Contains("button ViewMarketController/graphicLayer/btnCoins", Play.Do("back"));
			Assert.Contains("scene Dashboard", Play.Do("back", "wait 1"));
		}

		/// <summary>
		/// btnBuy1 costs 400 coins (1,000 to 600). Only the presence of the card labels is checked,
		/// along with exactly one dorlavo+ card shown.
		/// </summary>
		[Fact]
		public void APackShowsWhatItHeldInTheOpenPackPopup()
		{
			ToMarket();
			string screen = Play.Do("click btnPackets", "click btnBuy1");
			Assert.Contains("PopupPacket(Clone)/title = Pack purchased!", screen);
			Assert.Contains("PopupPacket(Clone)/description = Level 1 pack", screen);
			Assert.Contains("PopupPacket(Clone)/CardLayer/CharacterCard(Clone)/cardName = ", screen);
			Assert.Contains("PopupPacket(Clone)/CardLayer/DorlavoCard(Clone)/cardName = ", screen);
			Assert.Contains("PopupPacket(Clone)/CardLayer/KokoroCard(Clone)/kokorValue = ", screen);
			Assert.Single(Object.FindObjectsOfType<DorlavoPlusPrefab>());
			Assert.Contains("TopBar/coins = 600", screen);
			Assert.DoesNotContain("PopupPacket(Clone)", Play.Do("click okButton"));
		}

		/// <summary>
		/// btnBuy4 needs more than the 50 crystals held and btnBuy3 more than the 1,000 coins held.
		/// Each opens the matching popup, whose click leads to that store section, and neither
		/// balance changes.
		/// </summary>
		[Fact]
		public void NotEnoughCoinsOrCrystalsOpensThePopupThatLeadsToThatSection()
		{
			ToMarket();
			Assert.Contains("button PopupManagerPrefab/moreCrystalsPopup(Clone)/obj", Play.Do("click btnPackets", "click btnBuy4"));
			Assert.Contains("ViewMarketCrystals/pack1VirtualCurrency = 10", Play.Do("click moreCrystalsPopup(Clone)/obj", "wait 1"));
			Play.Do("back", "wait 1");
			Assert.Contains("button PopupManagerPrefab/moreCoinsPopup(Clone)/obj", Play.Do("click btnPackets", "click btnBuy3"));
			string coins = Play.Do("click moreCoinsPopup(Clone)/obj", "wait 1");
			Assert.Contains("ViewMarketCoins/pack1VirtualCurrency = 1000", coins);
			Assert.Contains("TopBar/coins = 1,000", coins);
			Assert.Contains("TopBar/crystals = 50", coins);
			Assert.Contains("button ViewMarketController/graphicLayer/btnPackets", Play.Do("back", "wait 1"));
		}

		/// <summary>
		/// The popup is opened directly on the Dashboard; clicking it leads into the market hub.
		/// </summary>
		[Fact]
		public void TheMoreCardsPopupLeadsToTheMarket()
		{
			ToMarket();
			Play.Do("back", "wait 1");
			Manager.Instance.popup.ShowPopupMoreCards();
			Play.Do("wait 1");
			Assert.Contains("button ViewMarketController/graphicLayer/btnPackets", Play.Do("click moreCardsPopup(Clone)/obj", "wait 1"));
		}

		/// <summary>
		/// The level-1 dorlavo VIRUS costs 38 crystals, leaving 12 of 50. The buy button then reads
		/// PUT IN DECK, and pressing it again opens the Deck scene.
		/// </summary>
		[Fact]
		public void ADorlavoCardBoughtByLevelGoesToTheDeck()
		{
			ToMarket();
			string card = Play.Do("click btnDengens", "click btnDorlavoLevel1", "click marketBoxDorlavo(Clone)");
			Assert.Contains("ViewMarketBuyDorlavo/crystalsCost = 38", card);
			Assert.Contains("ViewMarketBuyDorlavo/dorlavoCard/cardName = VIRUS", card);
			string bought = Play.Do("click ViewMarketBuyDorlavo/btnBuy");
			Assert.Contains("ViewMarketBuyDorlavo/crystalsCost = PUT IN DECK", bought);
			Assert.Contains("TopBar/crystals = 12", bought);
			Assert.Contains("scene Deck", Play.Do("click ViewMarketBuyDorlavo/btnBuy", "wait 1"));
		}

		/// <summary>
		/// A coin pack bought for money grants nothing and shows no prize. The mobile crystal
		/// payment is recorded with the crystals service id, and billing it for 25 raises crystals
		/// from 50 to 75.
		/// </summary>
		[Fact]
		public void PacksForMoneyEndUnpaidUntilAPhonePaymentIsBilled()
		{
			ToMarket();
			string store = Play.Do("click btnCoins", "click btnCoins3");
			Assert.DoesNotContain("viewPrize", store);
			Assert.Contains("TopBar/coins = 1,000", store);
			Assert.Contains("TopBar/crystals = 50", Play.Do("back", "click btnCrystals", "click ViewMarketCrystals/btnPayByMobile", "wait 2"));
			Assert.Equal("YOUR_CRYSTALS_SERVICE_ID", mp.MpUtils.Requests.Last().serviceId);
			mp.MpUtils.SetBilledAnswer(mp.MpUtils.Requests.Last(), 25);
			Assert.Contains("TopBar/crystals = 75", Play.Do("wait 1"));
		}

		/// <summary>
		/// The gold account stays off until the payment is billed. Once it is, the game signs in
		/// again to the Dashboard, and no handler belonging to the gold popup may remain on
		/// SignUpOk.
		/// </summary>
		[Fact]
		public void AGoldPaymentByPhoneSignsInAgainAndRestarts()
		{
			ToMarket();
			Play.Do("click btnPremium", "click BuyGoldAccountPopup(Clone)/btnBuyByPhone", "wait 2");
			Assert.False(Manager.Instance.premiumVersion);
			mp.MpUtils.SetBilledAnswer(mp.MpUtils.Requests.Last(), 0);
			Assert.Contains("scene Dashboard", Play.Do("wait 2"));
			Assert.DoesNotContain(Manager.Instance.user.SignUpOk.GetInvocationList(), d => d.Target is PopupGoldAccountPrefab);
		}

		/// <summary>
		/// The energy bar is full, yet btnGetMore still charges 10 crystals (50 to 40) and closes
		/// the popup.
		/// </summary>
		[Fact]
		public void EnergyIsBoughtWithCrystals()
		{
			ToMarket();
			Assert.Contains("moreEnergyPopup(Clone)/labelCharge = FULLY CHARGED", Play.Do("click TopBar/bar", "click btnMoreEnergy", "wait 1"));
			string screen = Play.Do("click btnGetMore", "wait 1");
			Assert.Contains("TopBar/crystals = 40", screen);
			Assert.DoesNotContain("moreEnergyPopup", screen);
		}
	}
}
