/*
 * Drives the first-run tutorial balloon by balloon, and its skip and back routes, checking the
 * scripted values and the firstTutorialPvpCompleted preference. Context help popups are then
 * checked on the ambush screens: they open once by themselves, then only on tap, and the seen
 * state is kept in PlayerPrefs under a key per screen. ToDashboard gives a fresh signed-up player
 * on the dashboard for tests that begin there.
 */
using Xunit;
using UnityEngine;
using TordaRo;

namespace Game.Tests
{
	// The scripted first-run PvP tutorial (J59) and the context help (J60).
	public class TutorialTests
	{
		// A new player skips the tutorial and chooses the second bloodline.
		internal static void ToDashboard()
		{
			Play.Start();
			Play.Do("wait 3", "click skipTutorial", "wait 1", "click btnFamily2", "wait 2");
		}

		[Fact]
		public void TheFirstRunTutorialGoesStepByStepThenToTheBloodlineChoice()
		{
			Play.Start();
			Assert.Contains("button TutorialViewController/balloon1", Play.Do("wait 3"));
			string s = Play.Do("click balloon1", "wait 2", "click balloon2", "wait 2", "click balloon3", "wait 2");
			// After three balloons the scripted opponent has 650 life points and the player's
			// second card attacks for 580.
			Assert.Contains("TutorialViewController/lifePointsP2 = 650", s);
			Assert.Contains("TutorialViewController/cardP1[1]/attack = 580", s);
			s = Play.Do("click balloon4", "wait 1", "click balloon5", "wait 1", "click balloon6", "wait 3");
			Assert.Contains("TutorialViewController/lifePointsP1 = 260", s);
			s = Play.Do("click balloon7", "wait 2", "click balloon8", "wait 2", "click balloon9", "wait 2");
			Assert.Contains("TutorialViewController/dorlavoP1[1]/cardName = SONIC QUAKE", s);
			Assert.Contains("TutorialViewController/lifePointsP1 = 480", s);
			s = Play.Do("click balloon10", "wait 8");
			// The final balloon brings the opponent to 0 and shows the 1,000-coin prize.
			Assert.Contains("TutorialViewController/lifePointsP2 = 0", s);
			Assert.Contains("TutorialViewController/balloonResult/balloonResultPrize/coinsPrize = +1,000", s);
			Assert.Contains("button TutorialViewController/balloonResult", s);
			Assert.Contains("scene SignupBloodlines", Play.Do("click balloonResult", "wait 1"));
			// Finishing the tutorial stores the completed flag as 1.
			Assert.Equal(1, PlayerPrefs.GetInt("firstTutorialPvpCompleted"));
		}

		[Fact]
		public void SkippingLeadsToTheBloodlineChoiceOrWithXpToTheDashboard()
		{
			Play.Start();
			Assert.Contains("scene SignupBloodlines", Play.Do("wait 3", "click skipTutorial", "wait 1"));
			Assert.Equal(1, PlayerPrefs.GetInt("firstTutorialPvpCompleted"));
			Play.Start();
			Play.Do("wait 3");
			// A player who has played before, on a new install.
			Manager.Instance.user.profile["counter"]["xp"] = "120";
			Assert.Contains("scene Dashboard", Play.Do("click skipTutorial", "wait 2"));
		}

		[Fact]
		public void OnTheFirstRunBackRestartsTheTutorialUnfinished()
		{
			Play.Start();
			string s = Play.Do("wait 3");
			// The first run offers no back button, and a hardware back reloads the tutorial with
			// the flag still at 0.
			Assert.DoesNotContain("button backButton/button", s);
			Assert.Contains("scene Tutorial", Play.Do("back", "wait 3"));
			Assert.Equal(0, PlayerPrefs.GetInt("firstTutorialPvpCompleted"));
		}

		[Fact]
		public void AReplayFromSettingsReturnsToSettings()
		{
			ToDashboard();
			// Opened from settings, the tutorial shows a back button that returns there.
			Assert.Contains("button backButton/button", Play.Do("click btnMessage", "wait 2", "click showTutorial", "wait 2"));
			Assert.Contains("scene Settings", Play.Do("click backButton/button", "wait 2"));
			// A skip from a replay also returns to settings.
			Assert.Contains("scene Settings", Play.Do("click showTutorial", "wait 2", "click balloon1", "click skipTutorial", "wait 2"));
		}

		[Fact]
		public void TheHelpOpensOnceByItselfThenOnTap()
		{
			ToDashboard();
			string s = Play.Do("click btnAmbush", "wait 2", "click FightLogAmbushSceneController/btnFindOpponent", "wait 1");
			// The first visit to the ambush opponents list opens its help by itself.
			Assert.Contains("HelpPopup(Clone)/balloonText = CHALLENGE ONE OF THE SUGGESTED OPPONENTS.", s);
			Assert.Contains("HelpPopup(Clone)/buttonText = OK", s);
			Assert.Equal("balloon-character-2", Object.FindObjectOfType<PopupHelpPrefab>().character.CurrentSprite.name);
			Assert.DoesNotContain("HelpPopup", Play.Do("click HelpPopup(Clone)/button", "wait 1"));
			// After that, the help button toggles the popup open and shut.
			Assert.Contains("HelpPopup(Clone)/balloonText", Play.Do("click helpButton/button", "wait 1"));
			Assert.DoesNotContain("HelpPopup", Play.Do("click helpButton/button", "wait 1"));
			// The seen state is stored per screen, so this screen will not open its help by itself
			// again.
			Assert.Equal(1, PlayerPrefs.GetInt("help-find_opponents_ambush"));
			// The Dashboard is reloaded directly, so the next visit can show that the help stays
			// closed.
			Manager.Instance.LoadSceneAsync("Dashboard");
			s = Play.Do("wait 2", "click btnAmbush", "wait 2", "click FightLogAmbushSceneController/btnFindOpponent", "wait 1");
			Assert.Contains("button ViewFindOpponentsController/helpButton/button", s);
			Assert.DoesNotContain("HelpPopup", s);
		}

		[Fact]
		public void TheHelpGoesPageByPageAndATouchElsewhereClosesIt()
		{
			Play.Start();
			Play.SignIn();
			PlayerPrefs.SetInt("help-fightlog_ambush", 1); // seen before: it does not open by itself
			string s = Play.Do("click btnAmbush", "wait 2", "click FightLogAmbushSceneController/helpButton/button", "wait 1");
			Assert.Contains("balloonText = BESIDES THE TACTICAL FIGHT, YOU HAVE THE OPTION TO AMBUSH YOUR OPPONENTS.", s);
			Assert.Contains("buttonText = CONTINUE", s);
			// Two clicks are needed to move from the first page, with its CONTINUE button, to the
			// last page, which shows OK.
			s = Play.Do("click HelpPopup(Clone)/button", "click HelpPopup(Clone)/button", "wait 1");
			Assert.Contains("balloonText = CHALLENGE DIRECTLY YOUR OPPONENT'S DECK WITHOUT WAITING FOR TURNS.", s);
			Assert.Contains("buttonText = OK", s);
			Assert.DoesNotContain("HelpPopup", Play.Do("click HelpPopup(Clone)/button", "wait 1"));
			Play.Do("click FightLogAmbushSceneController/helpButton/button", "wait 1");
			// With the help open, a touch on the top bar closes it.
			Assert.DoesNotContain("HelpPopup", Play.Do("click TopBar/bar", "wait 1"));
		}
	}
}
