/*
 * Opens the settings view from a signed-in dashboard and drives its buttons with Play.Do. The
 * tests check the screen text, Manager.Instance's user, phoneService and media, PlayerPrefs, and
 * the URLs that EngineHost records as opened. ToSettings signs in and returns the settings screen.
 * Nickname runs one whole change-popup flow, and tests chain it after ToSettings.
 */
using System.IO;
using Xunit;
using UnityEngine;
using TordaRo;

namespace Game.Tests
{
	// The settings: nickname, e-mail, Facebook, push, account deletion, language, audio, links, credits and logout.
	public class SettingsTests
	{
		static string ToSettings()
		{
			Play.SignIn();
			return Play.Do("click userProfileButton", "wait 1");
		}

		static string Nickname(string name)
		{
			// The popup closes when a save succeeds and stays open on a length error, so the
			// returned screen shows which happened.
			return Play.Do("click btnNickName", "wait 1", "type textInputNickname " + name, "click btnSave", "wait 1");
		}

		[Fact]
		public void ANewNicknameIsSavedAndShown()
		{
			Play.Start();
			Assert.Contains("ViewSettingsController/lbnNickName = NICKNAME: PLAYER5", ToSettings());
			string screen = Nickname("Hero99");
			// The settings label upper-cases the name, while the dashboard shows "Hero99" exactly
			// as it was typed.
			Assert.Contains("ViewSettingsController/lbnNickName = NICKNAME: HERO99", screen);
			Assert.DoesNotContain("ChangeNickPopup", screen);
			Assert.Contains("ViewDashboardController/username = Hero99", Play.Do("back", "wait 1"));
		}

		[Fact]
		public void ANicknameOutsideTheRulesTakenOrRefusedGetsItsMessage()
		{
			Play.Start();
			ToSettings();
			// Two characters fall below the range of 3 to 20, and the popup stays open.
			string screen = Nickname("ab");
			Assert.Contains("textPush = NICKNAME MUST BE BETWEEN 3 AND 20 CHARS", screen);
			Assert.Contains("ChangeNickPopup(Clone)/btnSave", screen);
			// "ab cd" has a valid length but is refused for its space.
			Assert.Contains("textPush = The name contains characters that are not allowed.", Play.Do("wait 3", "type textInputNickname ab cd", "click btnSave"));
			// A taken name is refused and the popup closes.
			screen = Play.Do("wait 3", "type textInputNickname kaito", "click btnSave", "wait 1");
			Assert.Contains("textPush = This username is already taken.", screen);
			Assert.DoesNotContain("ChangeNickPopup", screen);
			// A character the popup lets through and the server refuses.
			Assert.Contains("textPush = This username is not valid.", Play.Do("wait 3", "click btnNickName", "wait 1", "type textInputNickname abc\u0080", "click btnSave"));
			// No change went through, so the stored name is still the lowercase original.
			Assert.Equal("player5", Manager.Instance.user.getUsername());
		}

		[Fact]
		public void AnEmailIsSavedAndANotValidOneIsRefused()
		{
			Play.Start();
			ToSettings();
			string screen = Play.Do("type emailTextInput bad-mail", "click saveEmailBtn");
			// A bad address raises two toasts at once, numbered #1 and #2, and the e-mail stays
			// empty.
			Assert.Contains("textPush #2 = This email address is not valid.", screen);
			Assert.Contains("textPush #1 = Your email could not be saved.", screen);
			Assert.Equal("", Manager.Instance.user.getEmail());
			Assert.Contains("textPush = Your email has been saved.", Play.Do("wait 3", "type emailTextInput hero@example.com", "click saveEmailBtn"));
			Assert.Equal("hero@example.com", Manager.Instance.user.getEmail());
		}

		[Fact]
		public void ClearingTheAvatarReloadsTheSettings()
		{
			Play.Start();
			ToSettings();
			// What the disconnect branch does with a connected player's picture (no player is connected here).
			string picture = NetworkController.API_URL + "/promotion/image";
			Manager.Instance.user.ChangeAvatar(picture);
			Play.Do("wait 1");
			Assert.Equal(picture, Manager.Instance.user.getUserAvatarUrl());
			Manager.Instance.user.ChangeAvatar("");
			// The "\n" makes the scene name match exactly rather than as the start of a longer
			// name.
			Assert.Contains("scene Settings\n", Play.Do("wait 1"));
			Assert.Equal("", Manager.Instance.user.getUserAvatarUrl());
		}

		[Fact]
		public void ThePushButtonTurnsNotificationsOffAndOn()
		{
			Play.Start();
			ToSettings();
			Assert.True(Manager.Instance.phoneService.IsPushActive());
			Play.Do("click btnPush");
			Assert.False(Manager.Instance.phoneService.IsPushActive());
			// While push is off, the "push" preference reads 1.
			Assert.Equal(1, PlayerPrefs.GetInt("push"));
			Play.Do("click btnPush");
			Assert.True(Manager.Instance.phoneService.IsPushActive());
		}

		[Fact]
		public void DeletingTheAccountAsksFirstThenRestartsAsANewPlayer()
		{
			Play.Start();
			ToSettings();
			int id = Manager.Instance.user.getUserId();
			// The delete confirmation is absent until it is asked for, and cancel removes it
			// again.
			Assert.DoesNotContain("btnDeleteAccountOk", Play.Do());
			Assert.Contains("button ViewSettingsController/PopupDeleteAccount/btnDeleteAccountOk", Play.Do("click btnDeleteAccount"));
			Assert.DoesNotContain("btnDeleteAccountOk", Play.Do("click btnDeleteAccountCancel"));
			string screen = Play.Do("click btnDeleteAccount", "click btnDeleteAccountOk", "wait 1");
			Assert.Contains("button ViewSettingsController/PopupDeleteAccountCompleted/btnDeleteAccountRestartApp", screen);
			// The completed-deletion popup offers no back button, only the restart.
			Assert.DoesNotContain("BackButtonPrefab", screen);
			Assert.Contains("scene SignupBloodlines\n", Play.Do("click btnDeleteAccountRestartApp", "wait 3"));
			// The restart signs up a new account, so the user id changes.
			Assert.NotEqual(id, Manager.Instance.user.getUserId());
		}

		[Fact]
		public void AChosenLanguageShowsItsTextsIsKeptAcrossStartsAndEnglishBringsThemBack()
		{
			// GetTempFileName creates the file, and deleting it leaves a free path, so the
			// preferences start empty. Play.Restart reuses that path, so the chosen language
			// survives.
			string prefs = Path.GetTempFileName();
			File.Delete(prefs);
			Play.Start(prefs: prefs);
			ToSettings();
			string saved = "textPush = La tua email è stata salvata.";
			// The Italian toast shows that the language switch took effect at once.
			Assert.Contains(saved, Play.Do("click langItaBtn", "wait 1", "type emailTextInput hero@example.com", "click saveEmailBtn"));
			Play.Restart();
			Assert.Contains(saved, Play.Do("wait 3", "click userProfileButton", "wait 1", "type emailTextInput hero@example.com", "click saveEmailBtn"));
			Assert.Contains("textPush = Your email has been saved.", Play.Do("wait 3", "click langEngBtn", "wait 1", "type emailTextInput hero@example.com", "click saveEmailBtn"));
			File.Delete(prefs);
		}

		[Fact]
		public void TheVolumeStepsWithinItsRangeAndMusicAndSoundMute()
		{
			Play.Start();
			Assert.Contains("lbnVolumeMusicValue = 2/10", ToSettings());
			// Nine steps up from 2 would pass 10, and the value stops at 10/10. Eleven steps down
			// from 10 stop at 0/10.
			for (int i = 0; i < 9; i++) Play.Do("click btnVolumeUpMusic");
			Assert.Contains("lbnVolumeMusicValue = 10/10", Play.Do());
			Assert.Equal(10, Manager.Instance.media.GetVolumeFx());
			for (int i = 0; i < 11; i++) Play.Do("click btnVolumeDownMusic");
			Assert.Contains("lbnVolumeMusicValue = 0/10", Play.Do());
			// Both sounds are turned off, then one click turns music back on by itself.
			Play.Do("click btnMusic", "click btnAudio");
			Assert.False(Manager.Instance.media.MusicIsActive());
			Assert.False(Manager.Instance.media.FXIsActive());
			Play.Do("click btnMusic");
			Assert.True(Manager.Instance.media.MusicIsActive());
		}

		[Fact]
		public void TheCreditsPrivacyAndFeedbackOpenTheirPages()
		{
			Play.Start();
			ToSettings();
			Play.Do("click btnPrivacy", "click btnFeedback");
			Assert.Contains("https://www.iubenda.com/privacy-policy/150190", EngineHost.OpenedUrls);
			Assert.StartsWith("mailto:", EngineHost.OpenedUrls[EngineHost.OpenedUrls.Count - 1]);
			Assert.Contains("scene Credits\n", Play.Do("click btnCredits", "wait 1"));
			Play.Do("click btnTumblr", "click btnTwitter", "click btnFacebook", "click btnGoogle", "click btnYoutube");
			Assert.Contains("https://www.twitter.com/examplegame", EngineHost.OpenedUrls);
			Assert.Contains("http://www.youtube.com/examplegame", EngineHost.OpenedUrls);
			// Two pages from settings plus five from the credits make seven, so each click opens
			// exactly one URL.
			Assert.Equal(7, EngineHost.OpenedUrls.Count);
			Assert.Contains("scene Settings\n", Play.Do("back", "wait 1"));
		}

		[Fact]
		public void TheIntroVideoPlaysUntilBack()
		{
			Play.Start();
			ToSettings();
			Play.Do("click showVideoBtn");
			// GameObject.Find finds only active objects, so the video exists while it plays and is
			// gone after back.
			Assert.NotNull(GameObject.Find("videoIntroBloodline(Clone)"));
			Assert.Contains("scene Settings\n", Play.Do("back", "wait 1"));
			Assert.Null(GameObject.Find("videoIntroBloodline(Clone)"));
			Assert.Contains("scene Dashboard\n", Play.Do("back", "wait 1"));
		}

		[Fact]
		public void LogoutFromTheCreditsForgetsTheDeviceSettingsAndStartsAgain()
		{
			Play.Start();
			ToSettings();
			int id = Manager.Instance.user.getUserId();
			Play.Do("click btnVolumeUpMusic", "click btnCredits", "wait 1");
			Assert.Contains("scene Tutorial\n", Play.Do("click btnLogout", "wait 3"));
			// Logout clears the tutorial flag and the raised music volume. The device still signs
			// back into the same user id.
			Assert.Equal(0, PlayerPrefs.GetInt("firstTutorialPvpCompleted"));
			Assert.Equal("", PlayerPrefs.GetString("volume-music"));
			Assert.Equal(id, Manager.Instance.user.getUserId());
		}
	}
}
