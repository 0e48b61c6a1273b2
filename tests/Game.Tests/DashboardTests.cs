/*
 * Tests of the Dashboard scene and what it opens, driven through the same Play commands and screen
 * text as the other test classes. Many tests prepare state first, then sign in or reload the scene
 * with Manager.Instance.LoadSceneAsync("Dashboard") plus a wait so the Dashboard reads it. That
 * state can be PlayerPrefs keys, a promotion on the server object that Play.Start returns, or
 * fields of Manager.Instance.user. Links the game opens are checked in EngineHost.OpenedUrls.
 * WinPvp reports a won PvP fight straight to the server through NetworkController and is internal
 * so other test classes can use it.
 */
using System.Collections.Generic;
using Xunit;
using UnityEngine;
using SimpleJSON;
using TordaRo;

namespace Game.Tests
{
	// The dashboard and what hangs on it: navigation, popups of its own, promotions, top bar, rewards, invites.
	public class DashboardTests
	{
		// A PvP fight won against the player id, reported as the fight scene reports it (the server grants its xp and coins).
		internal static void WinPvp(int opponent)
		{
			// id is filled by the success callback of /pvp/new, so the wait below must come before
			// the update posts it. If no reply has arrived by then, id_pvp is posted as 0.
			int id = 0;
			NetworkController fight = new NetworkController();
			fight.success += r => id = JSON.Parse(r)["id_pvp"].AsInt;
			fight.GetRequest("/pvp/new/" + opponent);
			Play.Do("wait 0.1");
			// The update reports five rounds won by the signed-in user, with empty fields and
			// rounds lists.
			new NetworkController().PostRequest("/pvp/update", new Dictionary<string, string> { { "id_pvp", id.ToString() }, { "round_number", "5" },
				{ "winner", Manager.Instance.user.idUser.ToString() }, { "fields", "[]" }, { "rounds", "[]" } });
			// The second wait lets the update reach the server before the caller reads counters.
			Play.Do("wait 0.1");
		}

		// A promotion the server serves, its image at the server's blank image.
		static string Promo(string fields)
		{
			// fields must be JSON members without braces, appended after showAgainAfter. For
			// example, Promo("\"code\":\"gold\"") gives
			// {"image":…,"image-dashboard":…,"showAgainAfter":3600,"code":"gold"}, with both
			// images at API_URL + /promotion/image.
			string image = NetworkController.API_URL + "/promotion/image";
			return "{\"image\":\"" + image + "\",\"image-dashboard\":\"" + image + "\",\"showAgainAfter\":3600," + fields + "}";
		}

		[Fact]
		public void TheDashboardLeadsToEachScene()
		{
			Play.Start();
			Play.SignIn();
			// Each row holds a button, the expected scene, and the expected leaderboard period or
			// fight-log section. The third entry is checked only for Leaderboards and FightLog,
			// and an empty one there expects an empty period.
			string[][] moves = {
				new[] { "btnDeck", "Deck", "" }, new[] { "btnMarket", "Market", "" }, new[] { "btnLeaderboard", "Leaderboards", "" },
				new[] { "btnTournament", "Leaderboards", "weekly" }, new[] { "btnAmbush", "FightLog", "ambush" }, new[] { "btnPVP", "FightLog", "pvp" },
				new[] { "userProfileButton", "Settings", "" }, new[] { "btnMessage", "Settings", "" },
			};
			foreach (string[] move in moves) {
				// The trailing newline stops a scene name from matching a longer name that starts
				// with it.
				Assert.Contains("scene " + move[1] + "\n", Play.Do("click " + move[0], "wait 1"));
				if (move[1] == "Leaderboards") Assert.Equal(move[2], Object.FindObjectOfType<ViewLeaderboardController>().globalLeaderboardPeriod);
				if (move[1] == "FightLog") Assert.Equal(move[2], Manager.Instance.section);
				// The test returns to the Dashboard after each move because every button is on it.
				Manager.Instance.LoadSceneAsync("Dashboard");
				Assert.Contains("scene Dashboard\n", Play.Do("wait 2"));
			}
		}

		[Fact]
		public void TheReviewPopupOpensOnTheTwentiethLaunch()
		{
			Play.Start();
			// The counter is set before sign-in, since the sign-in screen is the one expected to
			// show the review popup.
			PlayerPrefs.SetInt("rating-counter-launch", 20);
			Assert.Contains("button PopupManagerPrefab/ReviewPopup(Clone)/popupRating/ratingYes", Play.SignIn());
			Play.Do("click ratingYes");
			Assert.Equal(1, PlayerPrefs.GetInt("rating-reviewed"));
			Assert.Contains("market://details?id=com.example.tordaro", EngineHost.OpenedUrls);
		}

		[Fact]
		public void ALevelAboveTheStoredOneOpensTheLevelUpPopupOnTheDashboard()
		{
			Play.Start();
			Play.SignIn();
			Assert.Equal(1, PlayerPrefs.GetInt("user-level"));
			// After DebugWithUserId("4") the user's level reads as 5. The reload compares that
			// with the stored level of 1.
			Manager.Instance.user.DebugWithUserId("4");
			Manager.Instance.LoadSceneAsync("Dashboard");
			string screen = Play.Do("wait 2");
			Assert.Contains("LevelUpPopup(Clone)/LabelNextLevel = You reached level 5", screen);
			Assert.Equal(5, PlayerPrefs.GetInt("user-level"));
		}

		[Fact]
		public void APromotionShowsItsImageWhichOpensItsPage()
		{
			var server = Play.Start();
			// The promotion is set on the server before sign-in so the first Dashboard already
			// shows it. Its url is the page the image opens.
			server.Promotion = Promo("\"code\":\"spring\",\"url\":\"http://shop.example/spring\"");
			Assert.Contains("button PopupManagerPrefab/PromotionPopup(Clone)/imageBox", Play.SignIn());
			string screen = Play.Do("click imageBox");
			Assert.DoesNotContain("PromotionPopup(Clone)", screen);
			Assert.Contains("http://shop.example/spring", EngineHost.OpenedUrls);
		}

		[Fact]
		public void APromotionWhoseImageFailsIsClosed()
		{
			var server = Play.Start();
			// Both image fields point to /promotion/missing, so loading the image fails.
			server.Promotion = Promo("\"code\":\"spring\"").Replace("/promotion/image", "/promotion/missing");
			Play.SignIn();
			Assert.False(Manager.Instance.popup.isPopupOpened());
		}

		[Fact]
		public void APromotionWithNoImageShowsNothingAndWaitsItsTime()
		{
			var server = Play.Start();
			server.Promotion = "{\"code\":\"quiet\",\"showAgainAfter\":3600}";
			Assert.DoesNotContain("PromotionPopup(Clone)", Play.SignIn());
			// A showAgainAfter of 3600 seconds puts the next check an hour ahead. Comparing with
			// 59 minutes leaves a minute for the test's own run time.
			Assert.True(System.DateTime.Parse(PlayerPrefs.GetString("last-ad-check-message-timestamp")) > System.DateTime.Now.AddMinutes(59));
		}

		[Fact]
		public void AGoldAccountPromotionOffersTheAccountTheStoreCannotSell()
		{
			var server = Play.Start();
			server.Promotion = Promo("\"specialPopup\":\"gold_account\",\"code\":\"gold\"");
			string screen = Play.SignIn();
			Assert.Contains("BuyGoldAccountPopup(Clone)/labelBtnBuy = BUY", screen);
		}

		[Fact]
		public void TheBannerOfAMarketPromotionActsAtOnceAndOpensTheMarket()
		{
			var server = Play.Start();
			// The -dashboard fields describe the banner: it targets the Market at section coins,
			// sub 2, and click-dashboard action makes a tap act at once.
			server.Promotion = Promo("\"code\":\"coins\",\"specialPopup-dashboard\":\"market\",\"code-dashboard\":\"coinsdash\",\"section-dashboard\":\"coins\",\"sub-dashboard\":2,\"click-dashboard\":\"action\"");
			Play.SignIn();
			// Closes the popup, goes to the Market and back, then closes what opens on the return
			// to the Dashboard.
			Play.Do("click closeButton", "click btnMarket", "wait 1", "back", "wait 2", "click closeButton", "wait 1");
			// The banner object is named "banner-" followed by its image URL.
			Assert.NotNull(GameObject.Find("banner-" + NetworkController.API_URL + "/promotion/image"));
			Assert.Contains("scene Market\n", Play.Do("click ViewDashboardController/banner", "wait 1"));
		}

		[Fact]
		public void TheTopBarDetailsShowXpAndEnergyAndLeadToMoreCoinsAndEnergy()
		{
			Play.Start();
			Play.SignIn();
			string screen = Play.Do("click TopBar/bar");
			Assert.Contains("PopupBar/labelXpLevel = 1", screen);
			Assert.Contains("PopupBar/labelXpPoints = XP 0/50", screen);
			Assert.Contains("PopupBar/labelEnergy = 50/50", screen);
			Assert.Contains("PopupBar/labelChargeEnergy = Fully charged", screen);
			Assert.Contains("button PopupManagerPrefab/moreEnergyPopup(Clone)/bg", Play.Do("click btnMoreEnergy"));
			Play.Do("click bg", "wait 1", "click TopBar/bar");
			Assert.Contains("scene Market\n", Play.Do("click btnMoreCoins", "wait 1"));
		}

		[Fact]
		public void AnEnergyAboveFiftyThatDidNotChangeLightsNoFlare()
		{
			Play.Start();
			Play.SignIn();
			Manager.Instance.user.AddCoins(1);
			Play.Do("wait 3"); // the flares go out two seconds after a change
			// Energy is written straight into the profile as a string, 80, above the 50 that the
			// top bar details show as full.
			Manager.Instance.user.profile["counter"]["energy"].Value = "80";
			Manager.Instance.user.AddCoins(0);
			Play.Do("wait 0.1");
			// Three seconds after the coin change the flares have gone out, so a lit energy flare
			// here could only come from the new energy value.
			Assert.False(Object.FindObjectOfType<TopBarController>().energyIconFlare.activeSelf);
		}

		[Fact]
		public void TheDailyRewardPopupShowsDayOneAndTheTileCountsDown()
		{
			Play.Start();
			Play.SignIn();
			string screen = Play.Do("click dailyPrizeButton");
			Assert.Contains("DailyRewardPopup(Clone)/title = DAY 1", screen);
			Assert.Contains("DailyRewardPopup(Clone)/currentReward = 100", screen);
			Play.Do("click buttonPrize");
			// The coin burst appears on the claim itself, before the 4-second wait.
			Assert.NotNull(GameObject.Find("coinsExplosion"));
			screen = Play.Do("wait 4");
			// 1,000 coins plus the day-one reward of 100 gives 1,100.
			Assert.Contains("TopBar/coins = 1,100", screen);
			// The countdown restarts at 24 hours. About four seconds later it reads 23:59:5x, so
			// only the tens of seconds are checked.
			Assert.Contains("ViewDashboardController/dailyTimer = 23:59:5", screen);
			Assert.DoesNotContain("DailyRewardPopup(Clone)", screen);
			Assert.Contains("PopupBar/dailyRewardTimer = 23 h 59 m 5", Play.Do("click btnDailyPrize"));
			// The countdown ran out on this device while the server has assigned the day: the countdown starts again.
			Manager.Instance.user.nextDailyRewardTime = System.DateTime.Now;
			PlayerPrefs.SetString("nextDailyRewardTime", "");
			Assert.Contains("PopupBar/dailyRewardTimer = 23 h 59 m 5", Play.Do("wait 0.1", "click PopupBar/dailyPrizeButton", "wait 1"));
		}

		[Fact]
		public void TheDailyTileShowsTheNextDayUnlessTwelveHoursOverdue()
		{
			Play.Start();
			Play.SignIn();
			// With day 3 set, a countdown 1 hour past shows day 4, while 13 hours past (over
			// twelve) shows day 1 again.
			Manager.Instance.user.dailyreward = JSON.Parse("{\"day\":3}");
			foreach (int hours in new[] { 1, 13 }) {
				PlayerPrefs.SetString("nextDailyRewardTime", System.DateTime.Now.AddHours(-hours).ToString());
				Manager.Instance.LoadSceneAsync("Dashboard");
				Assert.Contains("ViewDashboardController/dailyNumberDays = #" + (hours == 1 ? 4 : 1), Play.Do("wait 2"));
			}
			// A time that cannot be read gives the same tile as one not overdue: day 4.
			PlayerPrefs.SetString("nextDailyRewardTime", "unreadable");
			Manager.Instance.LoadSceneAsync("Dashboard");
			Assert.Contains("ViewDashboardController/dailyNumberDays = #4", Play.Do("wait 2"));
		}

		[Fact]
		public void TheWeeklyPrizeListsTheWinnersAndIsClaimedOnce()
		{
			Play.Start();
			Play.SignIn();
			string screen = Play.Do("click weeklyPrizeButton");
			Assert.Contains("cellTableTournament[0]/username = SORA", screen);
			Assert.Contains("cellTableTournament[4]/username = PLAYER5", screen);
			Assert.Contains("btnGetPrizeLabel = GET PRIZE", screen);
			// The end date is today's long date in the machine's culture, upper-cased.
			Assert.Contains("endTime = " + System.DateTime.Now.ToLongDateString().ToUpper(), screen);
			screen = Play.Do("click btnGetPrize", "wait 1");
			// 1,000 coins plus a weekly prize of 640 gives 1,640.
			Assert.Contains("TopBar/coins = 1,640", screen);
			Assert.DoesNotContain("WeeklyRewardPopup(Clone)", screen);
			Manager.Instance.LoadSceneAsync("Dashboard");
			screen = Play.Do("wait 2");
			Assert.Contains("ViewDashboardController/weeklyTimer = 6d 23h", screen);
			// Reopening the popup and claiming a second time is refused with error A04, and the
			// coins stay at 1,640.
			Manager.Instance.popup.ShowPopupWeeklyReward();
			screen = Play.Do("wait 0.1", "click btnGetPrize");
			Assert.Contains("textPush = Something went wrong, please try again. [A04]", screen);
			Assert.Contains("TopBar/coins = 1,640", screen);
		}

		[Fact]
		public void ALevelUpFoundAfterAFightOpensItsRewardPopupWhichFetchesTheDeck()
		{
			Play.Start();
			Play.SignIn();
			// Three PvP wins against player 4 are enough to pass level 1's 50 xp. UpdateCounters
			// then fetches the counters that show the new level.
			for (int i = 0; i < 3; i++) WinPvp(4);
			Manager.Instance.user.UpdateCounters();
			string screen = Play.Do("wait 1");
			Assert.Contains("LevelUpPopup(Clone)/LabelNextLevel = You reached level 2", screen);
			Assert.Contains("LevelUpPopup(Clone)/LabelCoinReward = 120", screen);
			Assert.Contains("LevelUpPopup(Clone)/LabelCrystalReward = 20", screen);
			Assert.Contains("LevelUpPopup(Clone)/LabelEnergyReward = 50", screen);
			// The deck is cleared so that its five characters afterwards show the reward button
			// fetched it.
			Manager.Instance.user.deck = null;
			Assert.DoesNotContain("LevelUpPopup(Clone)", Play.Do("click btnGetReward"));
			Assert.Equal(5, Manager.Instance.user.deck["characters"].Count);
			Play.Do("wait 1");
			// A second after the reward, no other popup has opened.
			Assert.False(Manager.Instance.popup.isPopupOpened());
		}

		[Fact]
		public void InvitingFriendsSaysFacebookIsNotHere()
		{
			Play.Start();
			Play.SignIn();
			Assert.Contains("button PopupManagerPrefab/InviteFriends(Clone)/btnFacebookFriendList", Play.Do("click btnFreeCrystals"));
			Assert.Contains("button PopupManagerPrefab/noFacebook(Clone)/buttonOK", Play.Do("click btnFacebookFriendList"));
		}

		[Fact]
		public void ThirtyInvitesToDayHideTheInviteButton()
		{
			Play.Start();
			Play.SignIn();
			// Thirty invites dated now hit the day's limit, so the invite popup shows the message
			// instead of the Facebook button.
			PlayerPrefs.SetInt("invited_friends", 30);
			PlayerPrefs.SetString("invited_friends_data", System.DateTime.Now.ToString());
			string screen = Play.Do("click btnFreeCrystals");
			Assert.DoesNotContain("btnFacebookFriendList", screen);
			Assert.Contains("InviteFriends(Clone)/message = You have sent all of today's invites. Come back tomorrow!", screen);
		}
	}
}
