/*
 * Checks popups, toasts and media on a fresh game in each test, some from the Dashboard reached
 * through TutorialTests.ToDashboard and some right after Play.Start. Opened links are read from
 * EngineHost.OpenedUrls and audio state through reflection on AudioSource. The rating prompt is
 * read through PlayerPrefs kept in a temporary file, so Restart carries the launch counters over.
 * Popups that the tests cannot reach by clicking are opened straight through
 * Manager.Instance.popup.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;
using UnityEngine;
using TordaRo;

namespace Game.Tests
{
	// Popups and toasts, Facebook, NFC, texts, sound and the rating prompt (J61-J68).
	public class PopupTests
	{
		/// <summary>
		/// The loading overlay's z: -9 while it covers the screen, 1 once it is moved away.
		/// </summary>
		static float LoadingZ() { return GameObject.Find("LoadingPopup").transform.position.z; }

		/// <summary>
		/// CheckWeeklyReward puts the overlay up at once, and its answer takes it down within a
		/// second. An overlay opened with no close must hold through 59 seconds, show the T01 error
		/// toast by 61 seconds and be moved away, after which the toast clears within 5 seconds.
		/// </summary>
		[Fact]
		public void TheLoadingOverlayCoversARequestAndItsWatchdogGivesUpAfterAMinute()
		{
			TutorialTests.ToDashboard();
			Manager.Instance.user.CheckWeeklyReward();
			Assert.Equal(-9f, LoadingZ());
			Play.Do("wait 1");
			Assert.Equal(1f, LoadingZ());
			// A request left unanswered: the overlay opened as NetworkController opens it, with no close.
			Manager.Instance.popup.ShowPopupLoading();
			Assert.DoesNotContain("[T01]", Play.Do("wait 59"));
			Assert.Contains("PushNotificationPopup(Clone)/textPush = Something went wrong, please try again. [T01]", Play.Do("wait 2"));
			Assert.Equal(1f, LoadingZ());
			Assert.DoesNotContain("PushNotificationPopup", Play.Do("wait 5"));
		}

		[Fact]
		public void ConnectingFacebookOffersTheFacebookPage()
		{
			TutorialTests.ToDashboard();
			// Connecting Facebook opens the noFacebook popup; its button closes the popup and
			// opens the game's Facebook page.
			Assert.Contains("button PopupManagerPrefab/noFacebook(Clone)/buttonGoTo", Play.Do("click btnMessage", "wait 2", "click facebookButton", "wait 1"));
			Assert.DoesNotContain("noFacebook", Play.Do("click noFacebook(Clone)/buttonGoTo", "wait 1"));
			Assert.Contains("https://www.facebook.com/games/example-game/", EngineHost.OpenedUrls);
		}

		// Nothing subscribes the find-opponents NFC button: the popup is opened as its handler would open it.
		[Fact]
		public void WithNoNfcHereTheFaceToFacePopupSaysItIsNotSupportedAndBackClosesIt()
		{
			TutorialTests.ToDashboard();
			Manager.Instance.popup.ShowPopupNFCFindOpponents();
			Assert.Contains("button PopupManagerPrefab/NFCFindOpponentsPopup(Clone)/NFCHostFightButton", Play.Do("wait 1"));
			// Hosting hides the join button and shows the not-supported message.
			string s = Play.Do("click NFCHostFightButton", "wait 1");
			Assert.DoesNotContain("NFCJoinFightButton", s);
			Assert.True(GameObject.Find("NFCNonSupportedMessage").activeSelf);
			s = Play.Do("back", "wait 1");
			Assert.DoesNotContain("NFCFindOpponentsPopup", s);
			Assert.Contains("scene Dashboard", s);
		}

		/// <summary>
		/// Right after start the language is English, and the help popup's button and balloon texts
		/// come from that set.
		/// </summary>
		[Fact]
		public void TextsComeFromTheLanguageSet()
		{
			Play.Start();
			Assert.Equal("en", LanguageManager.Instance.language);
			Manager.Instance.popup.ShowPopupHelp("dashboard", false);
			string s = Play.Do("wait 1");
			Assert.Contains("HelpPopup(Clone)/buttonText = OK", s);
			Assert.Contains("HelpPopup(Clone)/balloonText = WELCOME TO YOUR DASHBOARD. HERE BEGINS YOUR SAGA!", s);
		}

		/// <summary>
		/// Reads AudioSource's non-public playing field, which tells whether the source is playing.
		/// </summary>
		static bool Playing(AudioSource a) { return (bool)typeof(AudioSource).GetField("playing", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(a); }

		/// <summary>
		/// Source 0 on the media object holds the looping main theme at volume 0.2 and is playing
		/// after 3 seconds. Clicking through the ten tutorial balloons reaches the fight, whose
		/// animations carry the tech6 and tech5 clips.
		/// </summary>
		[Fact]
		public void TheMainThemePlaysAndTheTutorialFightSoundsAreLoaded()
		{
			Play.Start();
			AudioSource[] sources = Manager.Instance.media.gameObject.GetComponents<AudioSource>();
			Assert.Equal("main-theme", sources[0].clip.name);
			Assert.True(sources[0].loop);
			Assert.Equal(0.2f, sources[0].volume);
			Play.Do("wait 3");
			Assert.True(Playing(sources[0]));
			for (int i = 1; i <= 10; i++) Play.Do("click balloon" + i, "wait 3");
			TutorialViewController tutorial = UnityEngine.Object.FindObjectOfType<TutorialViewController>();
			Assert.Equal("tech6", tutorial.animationP1Dorlavo.GetComponent<AudioSource>().clip.name);
			Assert.Equal("tech5", tutorial.animationP2Card.GetComponent<AudioSource>().clip.name);
		}

		/// <summary>
		/// Picking the first opponent and a card starts an ambush fight: the fight's own source
		/// plays fight-theme1 and the main theme stops. Leaving and confirming starts the main
		/// theme again.
		/// </summary>
		[Fact]
		public void AFightPlaysTheOpponentsThemeAndLeavingItBringsBackTheMainTheme()
		{
			TutorialTests.ToDashboard();
			AudioSource main = Manager.Instance.media.gameObject.GetComponents<AudioSource>()[0];
			Play.Do("click btnAmbush", "wait 2", "click FightLogAmbushSceneController/btnFindOpponent", "wait 1", "click HelpPopup(Clone)/button",
				"click findOpponentsButton1", "wait 2", "click sceneDiscard[3]", "wait 1");
			AudioSource theme = UnityEngine.Object.FindObjectOfType<ViewFightAmbushController>().GetComponent<AudioSource>();
			Assert.Equal("fight-theme1", theme.clip.name);
			Assert.True(Playing(theme));
			Assert.False(Playing(main));
			Play.Do("back", "click buttonYes", "wait 2");
			Assert.True(Playing(main));
		}

		/// <summary>
		/// The prefs file is created and then deleted so the first start finds none. Start is
		/// launch 1, and 18 restarts bring the count to 19 with no prompt; the 20th launch shows
		/// it. Saying no opens the feedback question, and yes opens a support email and sets the
		/// next try more than 29 hours ahead.
		/// </summary>
		[Fact]
		public void LaunchesAreCountedAcrossStartsAndNoToRatingAsksForFeedback()
		{
			string prefs = Path.GetTempFileName();
			File.Delete(prefs);
			Play.Start(prefs: prefs);
			Play.Do("wait 3", "click skipTutorial", "wait 1", "click btnFamily2", "wait 2");
			for (int i = 2; i < 20; i++) Play.Restart();
			Assert.DoesNotContain("ReviewPopup", Play.Do("wait 4"));
			Play.Restart();
			Assert.Contains("button PopupManagerPrefab/ReviewPopup(Clone)/popupRating/ratingNo", Play.Do("wait 4"));
			Play.Do("click ratingNo");
			Assert.True(GameObject.Find("popupReview").activeSelf);
			Play.Do("click reviewYes");
			Assert.Contains(EngineHost.OpenedUrls, u => u.StartsWith("mailto:support@example.com?subject=Rate%20TordaRo%20-%20Customer%20feedback"));
			Assert.True(DateTime.Parse(PlayerPrefs.GetString("rating-next-retry-timestamp")) > DateTime.Now.AddHours(29));
			File.Delete(prefs);
		}

		/// <summary>
		/// Moving the last counted day back by two days makes the next launch the third day, which
		/// prompts. Answering no to the rating and no to feedback closes the prompt, and the next
		/// launch stays quiet. Changing the stored version to 4.0.0 resets the launch counter to 1
		/// and clears the retry time.
		/// </summary>
		[Fact]
		public void OnTheThirdDayLaterWaitsThirtyHoursAndANewVersionStartsOver()
		{
			string prefs = Path.GetTempFileName();
			File.Delete(prefs);
			Play.Start(prefs: prefs);
			Play.Do("wait 3", "click skipTutorial", "wait 1", "click btnFamily2", "wait 2");
			PlayerPrefs.SetString("rating-counter-lastday", DateTime.Now.AddDays(-2).ToString("yyyy-MM-dd HH:mm ss"));
			PlayerPrefs.Save();
			Play.Restart();
			Assert.Contains("ReviewPopup(Clone)/popupRating/ratingNo", Play.Do("wait 4"));
			Assert.DoesNotContain("ReviewPopup", Play.Do("click ratingNo", "click reviewNo", "wait 1"));
			Play.Restart();
			Assert.DoesNotContain("ReviewPopup", Play.Do("wait 4"));
			PlayerPrefs.SetString("version", "4.0.0");
			PlayerPrefs.Save();
			Play.Restart();
			Assert.Equal(1, PlayerPrefs.GetInt("rating-counter-launch"));
			Assert.Equal("", PlayerPrefs.GetString("rating-next-retry-timestamp"));
			File.Delete(prefs);
		}
	}
}
