/*
 * Checks the app's start, its sign-in routes and its session upkeep against a test server. Tests
 * set server.Outage to a dictionary of error fields to make the server's answers fail, and set it
 * back to null to restore them. An error toast ends with a bracketed tag that differs by failing
 * call and error code. Each test starts with Play.Start and checks the screen text that Play.Do
 * returns, together with the flags EngineHost records, such as opened URLs and quit calls.
 */
using System.Collections.Generic;
using Xunit;
using UnityEngine;
using TordaRo;

namespace Game.Tests
{
	// The start, the sign-in and its routes, the session upkeep, and the server's maintenance, update and no-connection answers.
	public class StartTests
	{
		/// <summary>
		/// The message shared by every error toast; each test appends the bracketed tag it expects.
		/// </summary>
		const string Generic = "Something went wrong, please try again.";

		[Fact]
		public void TheStartShowsTheVersionWhichLeadsToTheStore()
		{
			Play.Start();
			Assert.Contains("ViewMainSceneController/labelVersion = 4.2.3", Play.Do());
			Play.Do("click btnVersion");
			Assert.Contains("market://details?id=com.example.tordaro", EngineHost.OpenedUrls);
		}

		[Fact]
		public void ANewDeviceSignsInAndReachesTheTutorial()
		{
			Play.Start();
			string screen = Play.Do("wait 3");
			Assert.Contains("scene Tutorial", screen);
			Assert.Contains("TopBar/coins = 1,000", screen);
		}

		[Fact]
		public void ARefusedSignInShowsTheRetryButtonWhichSignsInAgain()
		{
			// setUp makes the server fail before the first sign-in, so the app stays on MainScene
			// with a retry button.
			var server = Play.Start(setUp: s => s.Outage = new Dictionary<string, string>());
			string screen = Play.Do("wait 3");
			Assert.Contains("scene MainScene", screen);
			Assert.Contains("textPush #1 = " + Generic + " [L02]", screen);
			Assert.Contains("button ViewMainSceneController/btnNewGame", screen);
			server.Outage = null;
			screen = Play.Do("click btnNewGame", "wait 1");
			Assert.Contains("scene Tutorial", screen);
		}

		[Fact]
		public void ChoosingABloodlineBootstrapsTheAccountAndOpensTheDashboard()
		{
			Play.Start();
			// With the tutorial marked done, a new device goes straight to the bloodline choice.
			PlayerPrefs.SetInt("firstTutorialPvpCompleted", 1);
			Assert.Contains("button ViewSignupBloodlinesController/btnFamily3", Play.Do("wait 3"));
			string screen = Play.Do("click btnFamily3", "wait 1");
			Assert.Contains("scene Dashboard", screen);
			Assert.Equal(3, Manager.Instance.user.getFamilyId());
			// Choosing bloodline 3 sets the family id and fills the deck with five characters.
			Assert.Equal(5, Manager.Instance.user.GetCharactersInDeck().Count);
		}

		[Fact]
		public void ARefusedBloodlineChoiceShowsItsToast()
		{
			var server = Play.Start();
			PlayerPrefs.SetInt("firstTutorialPvpCompleted", 1);
			Play.Do("wait 3");
			// The first sign-in has already succeeded, so only the bloodline call gets err999 and
			// its B01 tag.
			server.Outage = new Dictionary<string, string> { { "API_ERROR_CODE", "err999" } };
			string screen = Play.Do("click btnFamily2", "wait 1");
			Assert.Contains("scene SignupBloodlines", screen);
			Assert.Contains("textPush #1 = " + Generic + " [B01]", screen);
		}

		[Fact]
		public void ThePollEvery200SecondsBringsTheServersCounters()
		{
			Play.Start();
			Play.SignIn();
			DashboardTests.WinPvp(4);
			// After the wins, the coins read 1,000 at 195 seconds and 1,180 by 201 seconds. The
			// top bar changes only once the poll at 200 seconds brings the server's counter.
			Assert.Contains("TopBar/coins = 1,000", Play.Do("wait 195"));
			Assert.Contains("TopBar/coins = 1,180", Play.Do("wait 6"));
		}

		[Fact]
		public void APauseOfMoreThan300SecondsRestartsAtMainScene()
		{
			Play.Start();
			Play.SignIn();
			EngineHost.ApplicationPause(true);
			// The pause time is moved 301 seconds back between pause and resume, so the resume
			// sees a pause just over the limit.
			Manager.Instance.pausedApplicationTime = System.DateTime.Now.AddSeconds(-301);
			EngineHost.ApplicationPause(false);
			string screen = Play.Do("wait 0.5");
			Assert.Contains("scene MainScene", screen);
			Assert.Contains("textPush = Restarting: paused for more than 300 seconds", screen);
			// After the restart, sign-in runs again and reaches the Dashboard.
			Assert.Contains("scene Dashboard", Play.Do("wait 3"));
		}

		[Fact]
		public void MaintenanceReloadsMainSceneOnItsPopupWhichQuitsOnBack()
		{
			var server = Play.Start();
			Play.SignIn();
			server.Outage = new Dictionary<string, string> { { "API_ERROR_CODE", "err500" }, { "API_MAINTENANCE", "1" } };
			string screen = Play.Do("click weeklyPrizeButton", "wait 3");
			Assert.Contains("scene MainScene", screen);
			Assert.True(Manager.Instance.maintenanceMode);
			Assert.NotNull(GameObject.Find("MaintenancePopup(Clone)"));
			// The maintenance popup does not quit by itself; only back quits.
			Assert.False(EngineHost.QuitCalled);
			Play.Do("back");
			Assert.True(EngineHost.QuitCalled);
		}

		[Fact]
		public void ANewerServerApiOpensTheUpdatePopupWhichLeadsToTheStore()
		{
			var server = Play.Start();
			Play.SignIn();
			server.Outage = new Dictionary<string, string> { { "API_ERROR_CODE", "err400" }, { "API_VERSION", "2" } };
			Assert.Contains("button PopupManagerPrefab/UpdatePopup(Clone)/btnGoToStore", Play.Do("click weeklyPrizeButton"));
			Play.Do("click btnGoToStore");
			Assert.Contains("market://details?id=com.example.tordaro", EngineHost.OpenedUrls);
		}

		/// <summary>
		/// Both the popup's button and its background must restart and sign in again.
		/// </summary>
		[Theory]
		[InlineData("btn")]
		[InlineData("bg")]
		public void NoConnectionOpensItsPopupWhichRestartsAtMainSceneAndSignsInAgain(string button)
		{
			var server = Play.Start();
			Play.SignIn();
			server.Outage = new Dictionary<string, string> { { "API_ERROR_CODE", "err304" } };
			Assert.Contains("button PopupManagerPrefab/NoConnectionPopup(Clone)/btn", Play.Do("click weeklyPrizeButton"));
			server.Outage = null;
			Assert.Contains("scene MainScene", Play.Do("click NoConnectionPopup(Clone)/" + button));
			Assert.Contains("scene Dashboard", Play.Do("wait 3"));
			Assert.False(Manager.Instance.popup.isPopupOpened());
		}

		[Theory]
		[InlineData(null, " [A04]")]
		[InlineData("err999", " [A03]")]
		[InlineData("err301", " [A01]")]
		[InlineData("err303", " [A02]")]
		public void AnErrorAnswerShowsItsToast(string code, string tag)
		{
			var server = Play.Start();
			Play.SignIn();
			server.Outage = code == null ? new Dictionary<string, string>() : new Dictionary<string, string> { { "API_ERROR_CODE", code } };
			Assert.Contains("textPush = " + Generic + tag, Play.Do("click weeklyPrizeButton"));
		}

		[Fact]
		public void BackQuitsOnMainSceneAndOnTheDashboardButNotOverAPopup()
		{
			Play.Start();
			Play.Do("back");
			Assert.True(EngineHost.QuitCalled);
			Play.Start();
			Play.SignIn();
			// The bar click opens a popup, so this back only closes it; the next back, on the bare
			// dashboard, quits.
			Play.Do("click bar", "back");
			Assert.False(EngineHost.QuitCalled);
			Play.Do("wait 1", "back");
			Assert.True(EngineHost.QuitCalled);
		}

		[Fact]
		public void GetLoggedUserReloadsTheProfile()
		{
			Play.Start();
			bool ok = false;
			Manager.Instance.user.LoginOk += () => ok = true;
			// The profile is cleared first, so the coins read afterwards prove it was loaded
			// again.
			Manager.Instance.user.profile = null;
			Manager.Instance.user.GetLoggedUser();
			Play.Do("wait 0.1");
			Assert.True(ok);
			Assert.Equal(1000, Manager.Instance.user.profile["counter"]["coins"].AsInt);
		}
	}
}
