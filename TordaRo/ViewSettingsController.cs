/*
 * Runs a settings screen with five tabs (account, language, audio, push, links), wiring button
 * clicks and events from the shared Manager singleton's user, social, media and phoneService
 * objects when the object is enabled. OnEnable fills every control from current state, including
 * the toggle sprites, music volume, nickname, account id, avatar and selected language, then opens
 * the account tab. Changing language, finishing a Facebook connect or changing the avatar reloads
 * the "Settings" scene instead of updating controls in place, so OnEnable rebuilds the screen.
 * Account deletion runs in order: confirm popup, DeleteAccount request, completed popup on
 * UserDeletedOk, then a restart into MainScene.
 */
using UnityEngine;
using System;



namespace TordaRo {
    public class ViewSettingsController : MonoBehaviour {
	
		/// <summary>
		/// Tab content panels; after OnEnable and after any tab click exactly one of these five is
		/// active.
		/// </summary>
		public GameObject TabViewAccount;
		public GameObject TabViewLang;
		public GameObject TabViewAudio;
		public GameObject TabViewPush;
		public GameObject TabViewLinks;
		public GameObject PopupDeleteAccount;
		public GameObject PopupDeleteAccountCompleted;
		public tk2dUIItem btnDeleteAccountOk;
		public tk2dUIItem btnDeleteAccountCancel;
		public tk2dUIItem btnDeleteAccountRestartApp;
		
		/// <summary>
		/// Tab buttons whose sprite switches between "ex-btn-small-active" for the open tab and
		/// "ex-btn-small-enabled" for the rest.
		/// </summary>
		public GameObject tabBtnAccount;
		public GameObject tabBtnLang;
		public GameObject tabBtnAudio;
		public GameObject tabBtnPush;
		public GameObject tabBtnLinks;
		
		/// <summary>
		/// Toggle buttons; their sprite shows the current on/off state using spriteEnabled and
		/// spriteDisabled.
		/// </summary>
		public GameObject btnMusic;
		public tk2dUIItem btnVolumeUpMusic;
		public tk2dUIItem btnVolumeDownMusic;
		public tk2dTextMesh lbnVolumeMusicValue;
		public tk2dUIItem btnDeleteAccount;
		public GameObject btnAudio;
		public GameObject btnPush;
		public GameObject btnTile;
		
		public GameObject btnNickName;
		public tk2dTextMesh lbnNickName;
		public GameObject userAvatar;
		
		public tk2dTextMesh labelTileButton;
		
		/// <summary>
		/// Language buttons; each pairs with the sprite of the same prefix below, which
		/// SetupLanguageButton restyles to mark the current language.
		/// </summary>
		public tk2dUIItem langEngBtn;
		public tk2dUIItem langItaBtn;
		public tk2dUIItem langFraBtn;
		public tk2dUIItem langEspBtn;
		public tk2dUIItem langPorBtn;
		public tk2dUIItem langDeuBtn;
		public tk2dUIItem langVieBtn;
		public tk2dUIItem langPycBtn;
		public tk2dUIItem langCinBtn;
		
		public tk2dSprite langEngSprite;
		public tk2dSprite langItaSprite;
		public tk2dSprite langFraSprite;
		public tk2dSprite langEspSprite;
		public tk2dSprite langPorSprite;
		public tk2dSprite langDeuSprite;
		public tk2dSprite langVieSprite;
		public tk2dSprite langPycSprite;
		public tk2dSprite langCinSprite;
		
		public tk2dUIItem saveEmailBtn;
		public tk2dUITextInput emailTextInput;
		public tk2dUIItem showVideoBtn;
		public tk2dUIItem showTutorial;
		public tk2dTextMesh accountID;
		
		public GameObject videoIntro;
		
		public GameObject facebookButton;
		
		public tk2dUIItem btnCredits;
		public tk2dUIItem btnPrivacy;
		public tk2dUIItem btnFeedback;
		
		/// <summary>
		/// Hidden on every enable and never shown again by this class.
		/// </summary>
		public GameObject gameCeterSettings;
		public tk2dUIItem gameCenterButton;
		public tk2dTextMesh gameCenterSubLabel;
		
		/// <summary>
		/// Sprite names shared by the music, FX and push toggles, so all three render their on and
		/// off states the same way.
		/// </summary>
		private string spriteEnabled = "control-enabled";
		private string spriteDisabled = "control-disabled";
		
		
		/// <summary>
		/// Unity calls Start once, after the first OnEnable, so the email field is filled from the
		/// user only when the object first starts, not on later re-enables.
		/// </summary>
		void Start () {
			emailTextInput.Text = Singleton<Manager>.Instance.user.getEmail();
		}
		
		void OnEnable() {
			// Hidden on every enable so the confirm popup is not left open from an earlier visit.
			PopupDeleteAccount.SetActive(false);
			Singleton<Manager>.Instance.user.ChangeUsernameOk += ChangeNicknameOk;
			Singleton<Manager>.Instance.user.ChangeUsernameError += ChangeNicknameError;
			Singleton<Manager>.Instance.user.ChangeEmailOk += SaveEmailOk;
			Singleton<Manager>.Instance.user.ChangeEmailError += SaveEmailError;
			Singleton<Manager>.Instance.user.UserDeletedError += UserDeletedError;
			Singleton<Manager>.Instance.user.UserDeletedOk += UserDeletedOk;
			btnDeleteAccountOk.OnClick += DeleteAccountConfirmOnClick;
			btnDeleteAccountCancel.OnClick += DeleteAccountCancelOnClick;
			btnDeleteAccountRestartApp.OnClick += DeleteAccountRestartApp;
			
			tabBtnAccount.GetComponent<tk2dUIItem>().OnClick += BtnAccountOnClick;
			tabBtnLang.GetComponent<tk2dUIItem>().OnClick += BtnLangOnClick;
			tabBtnAudio.GetComponent<tk2dUIItem>().OnClick += BtnAudioOnClick;
			tabBtnPush.GetComponent<tk2dUIItem>().OnClick += BtnPushOnClick;
			tabBtnLinks.GetComponent<tk2dUIItem>().OnClick += BtnLinksOnClick;
			
			btnMusic.GetComponent<tk2dUIItem>().OnClickUIItem += MusicOnClick;
			btnAudio.GetComponent<tk2dUIItem>().OnClickUIItem += AudioOnClick;
			btnPush.GetComponent<tk2dUIItem>().OnClickUIItem += PushOnClick;
			btnNickName.GetComponent<tk2dUIItem>().OnClickUIItem += ChangeNickNameOnclick;
			btnDeleteAccount.OnClick += DeleteAccountOnClick;
			
			facebookButton.GetComponent<tk2dUIItem>().OnClick += FacebookButtonOnClick;
			// Facebook events
			Singleton<Manager>.Instance.social.FacebookConnectDone += FacebookConnectDone;
			Singleton<Manager>.Instance.social.FacebookConnectError += FacebookConnectError;
			Singleton<Manager>.Instance.user.ChangeAvatarDone += ChangeAvatarDone;
			

			btnVolumeUpMusic.OnClickUIItem += MusicVolumeUpOnClick;
			btnVolumeDownMusic.OnClickUIItem += MusicVolumeDownOnClick;
			saveEmailBtn.OnClickUIItem += SaveEmail;
			showVideoBtn.OnClick += ShowVideo;
			showTutorial.OnClick += ShowTutorial;
			
			gameCeterSettings.SetActive(false);
			
			if(Singleton<Manager>.Instance.social.isFacebookConnected()){
				facebookButton.GetComponent<tk2dSprite>().SetSprite("ex-btn-small-active");
			} else {
				facebookButton.GetComponent<tk2dSprite>().SetSprite("ex-btn-small-facebook");
			}
			
			if(Singleton<Manager>.Instance.media.MusicIsActive()){
				btnMusic.GetComponent<tk2dSprite>().SetSprite(spriteEnabled);
			} else {
				btnMusic.GetComponent<tk2dSprite>().SetSprite(spriteDisabled);
			}
			
			// Label is the media volume followed by "/10", e.g. a volume of 7 shows "7/10".
			lbnVolumeMusicValue.text = Singleton<Manager>.Instance.media.GetVolumeMusic().ToString() + "/10";
			
			if(Singleton<Manager>.Instance.media.FXIsActive()){
				btnAudio.GetComponent<tk2dSprite>().SetSprite(spriteEnabled);
			} else {
				btnAudio.GetComponent<tk2dSprite>().SetSprite(spriteDisabled);
			}
			
			if(Singleton<Manager>.Instance.phoneService.IsPushActive()){
				btnPush.GetComponent<tk2dSprite>().SetSprite(spriteEnabled);
			} else {
				btnPush.GetComponent<tk2dSprite>().SetSprite(spriteDisabled);
			}
			
			// Name is uppercased for display, e.g. "player1" shows "NICKNAME: PLAYER1".
			lbnNickName.text = "NICKNAME: " + Singleton<Manager>.Instance.user.getUsername().ToUpper();
			accountID.text = "ACCOUNT ID:  " + Singleton<Manager>.Instance.user.getUserId();
			userAvatar.GetComponent<UserImageDownloadAndMask>().SetImageURL(Singleton<Manager>.Instance.user.getUserAvatarUrl());
			
			langEngBtn.OnClick += ChangeLanguageToEng;
			langItaBtn.OnClick += ChangeLanguageToIta;
			langFraBtn.OnClick += ChangeLanguageToFra;
			langEspBtn.OnClick += ChangeLanguageToEsp;
			langPorBtn.OnClick += ChangeLanguageToPor;
			langDeuBtn.OnClick += ChangeLanguageToDeu;
			langVieBtn.OnClick += ChangeLanguageToVie;
			langPycBtn.OnClick += ChangeLanguageToPyc;
			langCinBtn.OnClick += ChangeLanguageToCin;
			
			// Marks the current language before the user touches any language button.
			SetupLanguageButton();
			
			
			btnCredits.OnClickUIItem += CreditsButtonOnClick;
			btnPrivacy.OnClickUIItem += PrivacyButtonOnClick;
			btnFeedback.OnClickUIItem += FeedbackButtonOnClick;
			
			// All five views are hidden and the account tab is then opened, so every enable starts
			// on the account tab with its button highlighted.
			TabViewAccount.SetActive(false);
			TabViewLang.SetActive(false);
			TabViewAudio.SetActive(false);
			TabViewPush.SetActive(false);
			TabViewLinks.SetActive(false);
			BtnAccountOnClick();
		
		}
		
		void Update() {
			// Branches are tested in order and each needs the back button pressed and no Manager
			// popup open. The deletion-completed popup is checked first, so after deletion back
			// restarts the app rather than reaching Dashboard; then the confirm popup closes, then
			// an intro video copy is destroyed, and only if none apply does back return to
			// Dashboard.
			if(Singleton<Manager>.Instance.BackButtonPressed() && Singleton<Manager>.Instance.popup.isPopupOpened() == false && PopupDeleteAccountCompleted.activeSelf) {
				DeleteAccountRestartApp();							
			} else if(Singleton<Manager>.Instance.BackButtonPressed() && Singleton<Manager>.Instance.popup.isPopupOpened() == false && PopupDeleteAccount.activeSelf) {
				PopupDeleteAccount.SetActive(false);							
			} else if(Singleton<Manager>.Instance.BackButtonPressed() && Singleton<Manager>.Instance.popup.isPopupOpened() == false && GameObject.Find("videoIntroBloodline(Clone)") != null) {
				Destroy(GameObject.Find("videoIntroBloodline(Clone)"));					
			} else if(Singleton<Manager>.Instance.BackButtonPressed() && Singleton<Manager>.Instance.popup.isPopupOpened() == false) {
				Singleton<Manager>.Instance.LoadSceneAsync("Dashboard");	
			}
		}

        /// <summary>
        /// Removes the handlers added to the shared Manager objects and to several buttons, so
        /// events raised after this object is disabled no longer reach it.
        /// </summary>
        void OnDisable () {
			Singleton<Manager>.Instance.user.ChangeUsernameOk -= ChangeNicknameOk;
			Singleton<Manager>.Instance.user.ChangeUsernameError -= ChangeNicknameError;
			Singleton<Manager>.Instance.user.ChangeEmailOk -= SaveEmailOk;
			Singleton<Manager>.Instance.user.ChangeEmailError -= SaveEmailError;
			Singleton<Manager>.Instance.user.UserDeletedError -= UserDeletedError;
			Singleton<Manager>.Instance.user.UserDeletedOk -= UserDeletedOk;
			
			btnMusic.GetComponent<tk2dUIItem>().OnClickUIItem -= MusicOnClick;
			btnAudio.GetComponent<tk2dUIItem>().OnClickUIItem -= AudioOnClick;
			btnPush.GetComponent<tk2dUIItem>().OnClickUIItem -= PushOnClick;
			btnNickName.GetComponent<tk2dUIItem>().OnClickUIItem -= ChangeNickNameOnclick;
			btnVolumeUpMusic.OnClickUIItem -= MusicVolumeUpOnClick;
			btnVolumeDownMusic.OnClickUIItem -= MusicVolumeDownOnClick;
			Singleton<Manager>.Instance.social.FacebookConnectDone -= FacebookConnectDone;
			Singleton<Manager>.Instance.social.FacebookConnectError -= FacebookConnectError;
			Singleton<Manager>.Instance.user.ChangeAvatarDone -= ChangeAvatarDone;
			saveEmailBtn.OnClickUIItem -= SaveEmail;
			langEngBtn.OnClick -= ChangeLanguageToEng;
			langItaBtn.OnClick -= ChangeLanguageToIta;
			langFraBtn.OnClick -= ChangeLanguageToFra;
			langEspBtn.OnClick -= ChangeLanguageToEsp;
			langPorBtn.OnClick -= ChangeLanguageToPor;
			langDeuBtn.OnClick -= ChangeLanguageToDeu;
			langVieBtn.OnClick -= ChangeLanguageToVie;
			langPycBtn.OnClick -= ChangeLanguageToPyc;
			langCinBtn.OnClick -= ChangeLanguageToCin;
        }
		
		/// <summary>
		/// Each tab handler resets every tab first, then activates its own button sprite and view,
		/// keeping a single tab open.
		/// </summary>
		private void BtnAccountOnClick() {
			ResetButtonsAndViewColor();
			tabBtnAccount.GetComponent<tk2dSprite>().SetSprite("ex-btn-small-active");
			TabViewAccount.SetActive(true);
		}
		
		private void BtnLangOnClick() {
			ResetButtonsAndViewColor();
			tabBtnLang.GetComponent<tk2dSprite>().SetSprite("ex-btn-small-active");
			TabViewLang.SetActive(true);
		}
		
		private void BtnAudioOnClick() {
			ResetButtonsAndViewColor();
			tabBtnAudio.GetComponent<tk2dSprite>().SetSprite("ex-btn-small-active");
			TabViewAudio.SetActive(true);
		}
		
		private void BtnPushOnClick() {
			ResetButtonsAndViewColor();
			tabBtnPush.GetComponent<tk2dSprite>().SetSprite("ex-btn-small-active");
			TabViewPush.SetActive(true);
		}
		
		private void BtnLinksOnClick() {
			ResetButtonsAndViewColor();
			tabBtnLinks.GetComponent<tk2dSprite>().SetSprite("ex-btn-small-active");
			TabViewLinks.SetActive(true);
		}
		
		/// <summary>
		/// Puts all tab buttons in their normal sprite and hides all views; callers then open one.
		/// </summary>
		private void ResetButtonsAndViewColor() {
			tabBtnAccount.GetComponent<tk2dSprite>().SetSprite("ex-btn-small-enabled");
			tabBtnLang.GetComponent<tk2dSprite>().SetSprite("ex-btn-small-enabled");
			tabBtnAudio.GetComponent<tk2dSprite>().SetSprite("ex-btn-small-enabled");
			tabBtnPush.GetComponent<tk2dSprite>().SetSprite("ex-btn-small-enabled");
			tabBtnLinks.GetComponent<tk2dSprite>().SetSprite("ex-btn-small-enabled");
			
			TabViewAccount.SetActive(false);
			TabViewLang.SetActive(false);
			TabViewAudio.SetActive(false);
			TabViewPush.SetActive(false);
			TabViewLinks.SetActive(false);
		}
		
		/// <summary>
		/// The result of MuteMusicClicked is taken as the new muted state: true shows the disabled
		/// sprite, false the enabled one.
		/// </summary>
		private void MusicOnClick(tk2dUIItem itemSelected) {			
			bool MuteMusicClickedResult = Singleton<Manager>.Instance.media.MuteMusicClicked();			
			if(MuteMusicClickedResult){
				btnMusic.GetComponent<tk2dSprite>().SetSprite(spriteDisabled);
			} else {
				btnMusic.GetComponent<tk2dSprite>().SetSprite(spriteEnabled);
			}
		}
		
		/// <summary>
		/// The label is read back from media after the change rather than computed here, so it
		/// shows whatever value media holds afterwards.
		/// </summary>
		private void MusicVolumeUpOnClick(tk2dUIItem itemSelected) {
			Singleton<Manager>.Instance.media.VolumePlusMusic();
			lbnVolumeMusicValue.text = Singleton<Manager>.Instance.media.GetVolumeMusic().ToString() + "/10";
		}
		
		private void MusicVolumeDownOnClick(tk2dUIItem itemSelected) {
			Singleton<Manager>.Instance.media.VolumeMinusMusic();
			lbnVolumeMusicValue.text = Singleton<Manager>.Instance.media.GetVolumeMusic().ToString() + "/10";
		}
		
		/// <summary>
		/// Spaces around the typed text are trimmed before sending; the outcome arrives later
		/// through ChangeEmailOk or ChangeEmailError, subscribed in OnEnable.
		/// </summary>
		private void SaveEmail(tk2dUIItem itemSelected) {
			var email = emailTextInput.Text.Trim();
			Singleton<Manager>.Instance.user.ChangeEmail(email);
		}

		
		private void SaveEmailOk() {
			// Message text comes from LanguageManager by key; the second argument gives the popup
			// kind, "ok" here and "error" in SaveEmailError.
			Singleton<Manager>.Instance.popup.ShowPopupPushNotification(LanguageManager.Instance.GetTextValue("Popup.notification.settings.emailsaved"), "ok");	
		}
		
		private void SaveEmailError() {
			Singleton<Manager>.Instance.popup.ShowPopupPushNotification(LanguageManager.Instance.GetTextValue("Popup.notification.settings.emailnotsaved"), "error");	
		}
		
		private void ShowVideo() {
			// Placed at the origin with z set to -7. SetActive is called explicitly because
			// Instantiate keeps the prefab's active state, so an inactive prefab would otherwise
			// stay hidden.
			GameObject videoIntroObj = (GameObject) Instantiate(videoIntro, new Vector3(0f, 0f, -7f), Quaternion.identity);
			videoIntroObj.SetActive(true);
		}
		
		private void ShowTutorial() {
			// The previous scene is set to "Settings" before loading, so it holds that value when
			// the Tutorial scene starts.
			Singleton<Manager>.Instance.SetPreviusScene("Settings");
			Singleton<Manager>.Instance.LoadSceneAsync("Tutorial");
		}
		
		
		private void AudioOnClick(tk2dUIItem itemSelected) {
			
			bool MuteFXClickedResult = Singleton<Manager>.Instance.media.MuteFXClicked();
			
			if(MuteFXClickedResult){
				btnAudio.GetComponent<tk2dSprite>().SetSprite(spriteDisabled);
			} else {
				btnAudio.GetComponent<tk2dSprite>().SetSprite(spriteEnabled);
			}
		}
		
		/// <summary>
		/// Reads the current push state and flips it; the sprite is changed at once, without
		/// waiting for a result from the user calls.
		/// </summary>
		private void PushOnClick(tk2dUIItem itemSelected) {
		
			bool isPush = Singleton<Manager>.Instance.phoneService.IsPushActive();
			
			if(isPush){
				GA.API.Design.NewEvent("Settings:push:disabled");
				Singleton<Manager>.Instance.user.DisablePushNotification();
				btnPush.GetComponent<tk2dSprite>().SetSprite(spriteDisabled);
			} else {
				GA.API.Design.NewEvent("Settings:push:enabled");
				Singleton<Manager>.Instance.user.EnablePushNotification();
				btnPush.GetComponent<tk2dSprite>().SetSprite(spriteEnabled);
			}
		}
		
		private void ChangeNickNameOnclick(tk2dUIItem itemSelected) {
			Singleton<Manager>.Instance.popup.ShowPopupChangeNick();
		}
		
		private void ChangeNicknameOk() {	
			lbnNickName.text = "NICKNAME: " + Singleton<Manager>.Instance.user.getUsername().ToUpper();
		}
		
		private void ChangeNicknameError() {
		}
		
		/// <summary>
		/// When connected, the avatar is cleared with an empty string, Facebook is disconnected and
		/// the button shows its connect sprite. When not connected, a loading popup opens before
		/// FacebookConnect and is closed by FacebookConnectDone or FacebookConnectError; if
		/// Facebook is not enabled, a popup says so.
		/// </summary>
		private void FacebookButtonOnClick() {
			if(Singleton<Manager>.Instance.social.isFacebookConnected()){
				Singleton<Manager>.Instance.user.ChangeAvatar(String.Empty);
				Singleton<Manager>.Instance.social.FacebookDisconnect();
				facebookButton.GetComponent<tk2dSprite>().SetSprite("ex-btn-small-facebook");
				
			} else {
				if(Singleton<Manager>.Instance.social.isFacebookEnabled()){
					Singleton<Manager>.Instance.popup.ShowPopupLoading();
					Singleton<Manager>.Instance.social.FacebookConnect();
				}else {
					Singleton<Manager>.Instance.popup.ShowPopupNoFacebook();	
				}
			}
		}


		/// <summary>
		/// Reloading Settings runs OnEnable again, so the Facebook button sprite and avatar reflect
		/// the new connection.
		/// </summary>
		private void FacebookConnectDone() {
			Singleton<Manager>.Instance.popup.CloseLoading();
			Singleton<Manager>.Instance.LoadSceneAsync("Settings");
		}
		
		private void FacebookConnectError() {
			Singleton<Manager>.Instance.popup.CloseLoading();
			// The generic network error text gets " [F01]" appended to set this failure apart from
			// others using the same key.
			Singleton<Manager>.Instance.popup.ShowPopupPushNotification(LanguageManager.Instance.GetTextValue("Popup.notification.network.genericerror") + " [F01]", "error");	
		}
		
		/// <summary>
		/// Reloads the scene so the avatar image and related controls are filled again from the
		/// user.
		/// </summary>
		private void ChangeAvatarDone() {
			Singleton<Manager>.Instance.LoadSceneAsync("Settings");
		}
		
		private void DeleteAccountOnClick() {
			PopupDeleteAccount.SetActive(true);
		}
		
		/// <summary>
		/// Only sends the request; the confirm popup stays open until UserDeletedOk hides it.
		/// </summary>
		private void DeleteAccountConfirmOnClick() {
			Singleton<Manager>.Instance.user.DeleteAccount();
		}
		
		private void DeleteAccountCancelOnClick() {
			PopupDeleteAccount.SetActive(false);
		}
		
		private void UserDeletedError() {

		}
		
		/// <summary>
		/// Hides the confirm popup, destroys the first active object tagged "back-button" if one
		/// exists, then shows the completed popup; from here back in Update restarts the app.
		/// </summary>
		private void UserDeletedOk() {
			PopupDeleteAccount.SetActive(false);
			

			GameObject[] backBTNs = GameObject.FindGameObjectsWithTag("back-button");
			if(backBTNs.Length > 0){
				Destroy(backBTNs[0]);
			}
			PopupDeleteAccountCompleted.SetActive(true);
		}
		
		/// <summary>
		/// The restart button is hidden first so it cannot be pressed again while MainScene loads;
		/// Update calls this too on back.
		/// </summary>
		private void DeleteAccountRestartApp() {
			btnDeleteAccountRestartApp.gameObject.SetActive(false);

			Singleton<Manager>.Instance.LoadSceneAsync("MainScene");
		}

		
		/// <summary>
		/// All nine language sprites are reset to the label style, then the one matching
		/// LanguageManager's language code gets the button style. An unmatched code, e.g. "ja",
		/// falls through to the last branch and highlights the English button.
		/// </summary>
		private void SetupLanguageButton() {
			langEngSprite.SetSprite("box-topbar-label-small");
			langItaSprite.SetSprite("box-topbar-label-small");
			langFraSprite.SetSprite("box-topbar-label-small");
			langEspSprite.SetSprite("box-topbar-label-small");
			langPorSprite.SetSprite("box-topbar-label-small");
			langDeuSprite.SetSprite("box-topbar-label-small");
			langVieSprite.SetSprite("box-topbar-label-small");
			langPycSprite.SetSprite("box-topbar-label-small");
			langCinSprite.SetSprite("box-topbar-label-small");
			
			if (LanguageManager.Instance.language == "en") {
				langEngSprite.SetSprite("box-topbar-button-small");
			} else if (LanguageManager.Instance.language == "it") {
				langItaSprite.SetSprite("box-topbar-button-small");
			} else if (LanguageManager.Instance.language == "fr") {
				langFraSprite.SetSprite("box-topbar-button-small");
			} else if (LanguageManager.Instance.language == "es") {
				langEspSprite.SetSprite("box-topbar-button-small");
			} else if (LanguageManager.Instance.language == "pt") {
				langPorSprite.SetSprite("box-topbar-button-small");
			} else if (LanguageManager.Instance.language == "de") {
				langDeuSprite.SetSprite("box-topbar-button-small");
			} else if (LanguageManager.Instance.language == "vi") {
				langVieSprite.SetSprite("box-topbar-button-small");
			} else if (LanguageManager.Instance.language == "ru") {
				langPycSprite.SetSprite("box-topbar-button-small");
			} else if (LanguageManager.Instance.language == "zh-CHS") {
				langCinSprite.SetSprite("box-topbar-button-small");
			} else {
				langEngSprite.SetSprite("box-topbar-button-small");
			}
		}
		
		/// <summary>
		/// Each language handler passes its code to the Manager, then reloads Settings so texts and
		/// SetupLanguageButton reflect the new language.
		/// </summary>
		private void ChangeLanguageToEng() {
			Singleton<Manager>.Instance.ChangeLanguageTo("en");
			Singleton<Manager>.Instance.LoadSceneAsync("Settings");
		}
		
		private void ChangeLanguageToIta() {
			Singleton<Manager>.Instance.ChangeLanguageTo("it");
			Singleton<Manager>.Instance.LoadSceneAsync("Settings");
		}
		
		private void ChangeLanguageToFra() {
			Singleton<Manager>.Instance.ChangeLanguageTo("fr");
			Singleton<Manager>.Instance.LoadSceneAsync("Settings");
		}
		
		private void ChangeLanguageToEsp() {
			Singleton<Manager>.Instance.ChangeLanguageTo("es");
			Singleton<Manager>.Instance.LoadSceneAsync("Settings");
		}
		
		private void ChangeLanguageToPor() {
			Singleton<Manager>.Instance.ChangeLanguageTo("pt");
			Singleton<Manager>.Instance.LoadSceneAsync("Settings");
		}
		
		private void ChangeLanguageToDeu() {
			Singleton<Manager>.Instance.ChangeLanguageTo("de");
			Singleton<Manager>.Instance.LoadSceneAsync("Settings");
		}
		
		private void ChangeLanguageToVie() {
			Singleton<Manager>.Instance.ChangeLanguageTo("vi");
			Singleton<Manager>.Instance.LoadSceneAsync("Settings");
		}
		
		private void ChangeLanguageToPyc() {
			Singleton<Manager>.Instance.ChangeLanguageTo("ru");
			Singleton<Manager>.Instance.LoadSceneAsync("Settings");
		}
		
		private void ChangeLanguageToCin() {
			Singleton<Manager>.Instance.ChangeLanguageTo("zh-CHS");
			Singleton<Manager>.Instance.LoadSceneAsync("Settings");
		}
		
		
		private void CreditsButtonOnClick(tk2dUIItem itemSelected) {
			Singleton<Manager>.Instance.LoadSceneAsync("Credits");
		}
		
		private void FeedbackButtonOnClick(tk2dUIItem itemSelected) {
			// Passes a fixed subject string to the phone service's feedback sender.
			Singleton<Manager>.Instance.phoneService.SendFeedback("Dorlavo - feedback");
		}
		
		private void PrivacyButtonOnClick(tk2dUIItem itemSelected) {
			// Opens a fixed privacy policy page in the phone service's web browser.
			Singleton<Manager>.Instance.phoneService.showWebBrowser("https://www.iubenda.com/privacy-policy/150190");
		}
		
		/// <summary>
		/// Opens a fixed help page in the phone service's web browser, the same way the privacy
		/// button does.
		/// </summary>
		private void HelpButtonOnClick(tk2dUIItem itemSelected) {
			Singleton<Manager>.Instance.phoneService.showWebBrowser("http://www.game-site.example/static/help/");
		}


    }
}
