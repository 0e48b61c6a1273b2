/*
 * Drives the main dashboard. Start attaches button handlers, and most of them set Manager state
 * and load another scene. OnEnable refreshes the username, daily and weekly reward state, avatar,
 * premium badge, mission count and promotion banner, then runs ManagePopup one second later.
 * Update runs the daily countdown while stopCountdownDaily is false, and a repeating invoke
 * refreshes the weekly countdown every second. Reward checks are asynchronous: a click handler
 * subscribes to user events and starts the check, and each Ready or Error handler removes both
 * subscriptions before it acts.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using SimpleJSON;
using UnityEngine;

namespace TordaRo
{
	public class ViewDashboardController : MonoBehaviour 
	{
		public GameObject btnMessage;
		public GameObject btnDeck;
		public GameObject btnMarket;
		public GameObject btnLeaderboard;
		public GameObject btnTournament;
		public GameObject btnAmbush;
		public GameObject btnPVP;
		public GameObject btnFreeCrystals;
		
		public GameObject btnDailyPrize;
		
		public tk2dTextMesh dailyTimer;
		public tk2dTextMesh dailyNumberDays;
		
		public tk2dTextMesh weeklyTimer;
		
		public tk2dTextMesh username;
		
		public tk2dTextMesh missOrProdLabel;
		public GameObject missOrProdIcon;
		
		
		public tk2dUIItem userProfileButton;
		public GameObject userAvatarImage;
		public tk2dUIItem premiumIcon;
		
		public tk2dUIItem dailyPrizeButton;
		public tk2dUIItem weeklyPrizeButton;
		
		public tk2dUIItem banner;
		
		public GameObject goldPecetta;
		
		public GameObject adsManagerDashboard;
		
		public tk2dUIItem freeCoinsAdv;
		/// <summary>
		/// Raw JSON from PlayerPrefs "last-ad-data", kept so a banner tap can parse it again.
		/// </summary>
		private string lastAdData = String.Empty;
		/// <summary>
		/// True when no downloaded promotion image is used; the ads manager object is then shown
		/// instead and banner taps are ignored.
		/// </summary>
		private bool defaultBanner = false;
		
		/// <summary>
		/// While true, the back button does not quit. It is set only by CheckAssetBundle.
		/// </summary>
		private bool downloadingAssets;
		
		private DateTime nextTournament;
		
		/// <summary>
		/// True means the daily countdown is not running; Update skips the timer while it is set.
		/// </summary>
		private bool stopCountdownDaily 	= true;
		private bool waitForNewAd 			= false;
		
		/// <summary>
		/// Handlers are added in Start rather than OnEnable, so re-enabling the dashboard does not
		/// attach them twice.
		/// </summary>
		void Start () 
		{
			btnMessage.GetComponent<tk2dUIItem>().OnClickUIItem += btnMessageOnClick;
			btnDeck.GetComponent<tk2dUIItem>().OnClickUIItem += btnDeckOnClick;
			btnMarket.GetComponent<tk2dUIItem>().OnClickUIItem += btnMarketOnClick;
			btnLeaderboard.GetComponent<tk2dUIItem>().OnClickUIItem += btnLeaderboardOnClick;
			btnTournament.GetComponent<tk2dUIItem>().OnClickUIItem += btnTournamentOnClick;
			btnAmbush.GetComponent<tk2dUIItem>().OnClickUIItem += btnAmbushOnClick;
			btnPVP.GetComponent<tk2dUIItem>().OnClickUIItem += btnPVPOnClick;
			btnFreeCrystals.GetComponent<tk2dUIItem>().OnClickUIItem += btnFreeCrystalsOnClick;
			
			userProfileButton.OnClickUIItem += btnUserProfileOnClick;
			
			// The daily prize sprite and dailyPrizeButton share one handler.
			btnDailyPrize.GetComponent<tk2dUIItem>().OnClick 	+= btnDailyPrizeOnClick;
			dailyPrizeButton.OnClick 							+= btnDailyPrizeOnClick;

			banner.OnClickUIItem += btnBannerOnClick;
			premiumIcon.OnClickUIItem += btnPremiumSmallIcon;
		}
	
		void Update()
		{
			// Back quits the application only when no popup is open and no asset download is being
			// waited on.
			if(Singleton<Manager>.Instance.BackButtonPressed() && 
				!Singleton<Manager>.Instance.popup.isPopupOpened() &&
				!downloadingAssets )
				Application.Quit();
				
			if(!stopCountdownDaily)
			{
				// Seconds left until the daily reward, clamped at zero. For 3725.6 s the text is
				// hours 3725/3600=1, minutes (int)125.6/60=2 and seconds 3725%60=5, giving
				// "01:02:05".
				float secondsForNextReward = (float)(Singleton<Manager>.Instance.user.nextDailyRewardTime.Subtract(System.DateTime.Now).TotalSeconds);
				if(secondsForNextReward < 0)
					secondsForNextReward = 0.0f;
				
				string strHours 	= ((int)secondsForNextReward/3600).ToString("D2");
				string strMinutes 	= ((int)(secondsForNextReward%3600)/60).ToString("D2");
				string strSeconds 	= ((int)secondsForNextReward%60).ToString("D2");
				
				// All three parts are zero once less than one second remains. The countdown then
				// stops, the button returns to full colour and the prize button appears.
				if( strHours == "00" && strMinutes == "00" && strSeconds == "00")
				{
					stopCountdownDaily = true;
					
					btnDailyPrize.GetComponent<tk2dSprite>().color = new Color( 1.0f, 1.0f, 1.0f );
					dailyTimer.gameObject.SetActive(false);
					dailyPrizeButton.gameObject.SetActive(true);
				}else{
					dailyTimer.text = strHours+":"+strMinutes+":"+strSeconds;
					// While waiting, the daily button is tinted dark.
					btnDailyPrize.GetComponent<tk2dSprite>().color = new Color( 0.117647058823529f, 0.117647058823529f, 0.117647058823529f );
				
					dailyTimer.gameObject.SetActive(true);
					dailyPrizeButton.gameObject.SetActive(false);
				}
				
			}
		}

		void OnEnable () 
		{
			username.text = Singleton<Manager>.Instance.user.getUsername();
		
			// If the daily reward has not been checked this session, the claim button is shown
			// instead of a countdown. Otherwise the countdown runs and the rewarded-video button
			// is shown when a video is available.
			if(!Singleton<Manager>.Instance.user.isDailyRewardCheckedInThisSession())
			{
				dailyTimer.gameObject.SetActive(false);
				dailyPrizeButton.gameObject.SetActive(true);
				
				stopCountdownDaily = true;
			}else{
				dailyTimer.gameObject.SetActive(true);
				dailyPrizeButton.gameObject.SetActive(false);
				stopCountdownDaily = false;
				
				GA.API.Design.NewEvent("Supersonic:rewardVideoBanner:display");
				
				if(	Singleton<Manager>.Instance.adsController.isRewardedVideoAvailable() )
				{
					freeCoinsAdv.gameObject.SetActive(true);
				}
				
			}
			
			// An expired streak shows "#1". Otherwise the label is the stored day plus one, so day
			// 2 shows "#3", and it is empty when no reward data is loaded.
			if(Singleton<Manager>.Instance.user.isDailyRewardExpired())
			{
				dailyNumberDays.text = "#1";
			}else{
				
				if(Singleton<Manager>.Instance.user.dailyreward != null)
					dailyNumberDays.text = "#"+(Singleton<Manager>.Instance.user.dailyreward["day"].AsInt+1);
				else
					dailyNumberDays.text = String.Empty;

			}
			
			// An unchecked weekly reward shows its button and darkens the tournament button until
			// it is claimed.
			if(!Singleton<Manager>.Instance.user.isWeeklyRewardChecked())
			{
				weeklyPrizeButton.gameObject.SetActive(true);
				btnTournament.GetComponent<tk2dSprite>().color = new Color(0.0784313725490196f, 0.0784313725490196f, 0.0784313725490196f);
	
				// Subscribed on every enable while the weekly reward is unchecked; an earlier
				// subscription is removed first, so repeated enables keep one handler.
				weeklyPrizeButton.OnClick -= btnWeeklyPrizeOnClick;
				weeklyPrizeButton.OnClick += btnWeeklyPrizeOnClick;
			}
				
				// Runs whenever a stored time exists, whatever the weekly check state.
				// CancelInvoke comes first so only one repeating timer is active.
				if(	PlayerPrefs.GetString("nextWeeklyRewardTime").Length > 0)
				{
					nextTournament = System.DateTime.Parse(PlayerPrefs.GetString("nextWeeklyRewardTime"));
					CancelInvoke("UpdateTournamentTimer");
					InvokeRepeating("UpdateTournamentTimer",0,1);
				}
				
			// The avatar URL is passed on each enable.
			userAvatarImage.GetComponent<UserImageDownloadAndMask>().SetImageURL( Singleton<Manager>.Instance.user.getUserAvatarUrl() );
			
			// Exactly one of the premium icon and the gold badge is visible.
			if(Singleton<Manager>.Instance.premiumVersion)
			{
				premiumIcon.gameObject.SetActive(false);
				goldPecetta.SetActive(true);
			}else{
				premiumIcon.gameObject.SetActive(true);
				goldPecetta.SetActive(false);
			}
			
			
			int completedMission = Singleton<Manager>.Instance.user.GetHowManyMissionAreCompleted();
			// A positive count is written to the label; zero hides the icon.
			if(completedMission > 0)
			{
				missOrProdLabel.text = completedMission.ToString();
			}else{
				missOrProdIcon.SetActive(false);
			}
			
			
			//DOWNLOAD ADS
			lastAdData = PlayerPrefs.GetString("last-ad-data");
			defaultBanner = false;
			// A string of length 0 or 1 is treated as having no ad data.
			if(lastAdData.Length > 1)
			{
				JSONNode adData = JSON.Parse(lastAdData);

				// A download starts only when "image-dashboard" is non-empty; otherwise the
				// default ads manager is used.
				if(adData["image-dashboard"].Value.Length > 0)
				{
					DownloadAndSetBanner(adData["image-dashboard"].Value, adData["code"].Value);
				}else{
					defaultBanner = true;
				}
				
			}else{
				defaultBanner = true;
			}
			
			if(defaultBanner)
			{
				GA.API.Design.NewEvent("Supersonic:offerwallBanner:display");
				adsManagerDashboard.SetActive(true);
			}else{
				adsManagerDashboard.SetActive(false);
			}
			
			// The popup logic runs one second after enabling.
			Invoke("ManagePopup",1);
		}
		
		void ManagePopup()
		{
			// GetInt returns 0 when the key is absent. In that case the current level is stored
			// and no level-up is shown.
			int lastKnownLevel = PlayerPrefs.GetInt("user-level");
			
			if(lastKnownLevel == 0)
				PlayerPrefs.SetInt( "user-level", Singleton<Manager>.Instance.user.getLevel() );
			
			// A stored level of 4 with a current level of 5 triggers LevelUp. The stored value is
			// rewritten here only when it was 0.
			if(lastKnownLevel > 0 && lastKnownLevel < Singleton<Manager>.Instance.user.getLevel())
			{
				Singleton<Manager>.Instance.user.LevelUp();
			}else{
			
				// Evaluation stops at the first rating check that returns true, so CheckAdMessage
				// runs only when both rating checks return false.
				if( ! Singleton<Manager>.Instance.rating.CheckReview() &&
					! Singleton<Manager>.Instance.rating.CheckPinToStartTip() &&
					Singleton<Manager>.Instance.CheckAdMessage()
					)
				{
					waitForNewAd = true;
						
				}
			}
		}
		
		private void DownloadAndSetBanner(String url, String code)
		{
			StartCoroutine(DownloadImageWWW(url, code));

		}

		IEnumerator DownloadImageWWW(String url, String code)
		{
			WWW www = new WWW(url);
			yield return www;
			// If the dashboard was disabled during the download, the result is dropped.
			if ((base.gameObject == null) || !base.gameObject.activeSelf)
			{
				yield break;
			}
			else
			{
				if (!string.IsNullOrEmpty(www.error))
				{
					Debug.Log(www.error);
				}else{
					Texture2D img = www.texture;
					
					GA.API.Design.NewEvent("Promotion:"+code+":dashboardImpression");
					
					// The banner collider is sized to the image's pixel size, so the whole image
					// can be tapped.
					banner.GetComponent<BoxCollider>().size = new Vector3(img.width, img.height, 0);
	
					tk2dSpriteCollectionSize sz2 = tk2dSpriteCollectionSize.ForTk2dCamera();
					// The sprite spans the whole texture and is anchored at its centre; for a
					// 300x100 image the anchor is (150, 50).
					GameObject imageSprite			= tk2dSprite.CreateFromTexture( img, sz2, new Rect( 0.0f, 0.0f, img.width, img.height ), new Vector2( img.width / 2, img.height / 2 ) );
					imageSprite.name 				= "banner-"+url;
					imageSprite.transform.parent	= banner.transform;
					// The slight negative z draws the image just in front of the banner.
					imageSprite.transform.localPosition	= new Vector3(0,0,-0.001f);
					imageSprite.transform.localScale 	= new Vector3(1f,1f,1f);
				}	
			}
			yield break;
		}
		
		IEnumerator CheckAssetBundle()
		{
			// Polls every 0.5 s and keeps downloadingAssets true until the Manager reports the
			// download is complete.
			while(!Singleton<Manager>.Instance.CheckAssetBundleDownloadCompleted() )
			{
				downloadingAssets = true;
				yield return new WaitForSeconds(0.5f);
			}
			downloadingAssets = false;
		}
		
		void UpdateTournamentTimer()
		{
			// For 1 day, 2 h, 3 min and 4 s left, the text is "1d 02h 03' 04''". The label is
			// hidden once the time has passed.
			TimeSpan ts1 = nextTournament.Subtract(System.DateTime.Now);
			if(ts1.TotalSeconds > 0)
			{
				weeklyTimer.gameObject.SetActive(true);
				weeklyTimer.text = ts1.Days + "d " + ts1.Hours.ToString("D2") + "h " + ts1.Minutes.ToString("D2") + "' " + ts1.Seconds.ToString("D2") + "''";
			}else{
				weeklyTimer.gameObject.SetActive(false);
			}
		}
		
		/// <summary>
		/// Both subscriptions are removed first, so each check is handled once. The popup appears
		/// only when "assigned" is 0, and the countdown then resumes.
		/// </summary>
		public void DailyRewardReady()
		{
			Singleton<Manager>.Instance.user.DailyRewardReady -= DailyRewardReady;
			Singleton<Manager>.Instance.user.DailyRewardError -= DailyRewardError;
			
			if(Singleton<Manager>.Instance.user.dailyreward["assigned"].AsInt == 0)
			{
				Singleton<Manager>.Instance.popup.ShowPopupDailyReward();
			}
			stopCountdownDaily = false;
		}
		
		/// <summary>
		/// Restores the weekly button and the dark tint that the click removed, so the player can
		/// try again.
		/// </summary>
		public void WeeklyRewardError()
		{
			weeklyPrizeButton.gameObject.SetActive(true);
			btnTournament.GetComponent<tk2dSprite>().color = new Color(0.0784313725490196f, 0.0784313725490196f, 0.0784313725490196f);
			
			Singleton<Manager>.Instance.user.WeeklyRewardReady -= WeeklyRewardReady;
			Singleton<Manager>.Instance.user.WeeklyRewardError -= WeeklyRewardError;
		}
		
		/// <summary>
		/// Reads the stored next-tournament time again, restarts the timer, and shows the popup
		/// when "assigned" is 0.
		/// </summary>
		public void WeeklyRewardReady()
		{
			Singleton<Manager>.Instance.user.WeeklyRewardReady -= WeeklyRewardReady;
			Singleton<Manager>.Instance.user.WeeklyRewardError -= WeeklyRewardError;
			
			if(	PlayerPrefs.GetString("nextWeeklyRewardTime").Length > 0)
			{
				nextTournament = System.DateTime.Parse(PlayerPrefs.GetString("nextWeeklyRewardTime"));
				CancelInvoke("UpdateTournamentTimer");
				InvokeRepeating("UpdateTournamentTimer",0,1);
			}
			
			if(Singleton<Manager>.Instance.user.weeklyreward["assigned"].AsInt == 0)
			{
				Singleton<Manager>.Instance.popup.ShowPopupWeeklyReward();
			}
		}
		
		public void DailyRewardError()
		{
			Singleton<Manager>.Instance.user.DailyRewardReady -= DailyRewardReady;
			Singleton<Manager>.Instance.user.DailyRewardError -= DailyRewardError;
		}
		
		
		/// <summary>
		/// While the countdown runs, the tap opens the top bar details. Otherwise it hides the
		/// claim button, subscribes to the result events and requests the check.
		/// </summary>
		public void btnDailyPrizeOnClick()
		{
			if(!stopCountdownDaily)
			{
				
				Singleton<Manager>.Instance.popup.ShowPopupTopBarDetails();
			}else{
				
				dailyPrizeButton.gameObject.SetActive(false);				
				Singleton<Manager>.Instance.user.DailyRewardReady += DailyRewardReady;
				Singleton<Manager>.Instance.user.DailyRewardError += DailyRewardError;	
				Singleton<Manager>.Instance.user.CheckDailyReward();
			}
		}
		
		/// <summary>
		/// The button is hidden and the tournament tint removed before the result arrives;
		/// WeeklyRewardError undoes both.
		/// </summary>
		public void btnWeeklyPrizeOnClick()
		{

			weeklyPrizeButton.gameObject.SetActive(false);	
			btnTournament.GetComponent<tk2dSprite>().color = new Color( 1.0f, 1.0f, 1.0f );		
			Singleton<Manager>.Instance.user.WeeklyRewardReady += WeeklyRewardReady;
			Singleton<Manager>.Instance.user.WeeklyRewardError += WeeklyRewardError;	
			Singleton<Manager>.Instance.user.CheckWeeklyReward();


		}
		public void btnUserProfileOnClick(tk2dUIItem item)
		{
			Singleton<Manager>.Instance.LoadSceneAsync("Settings");
		}
		public void btnMessageOnClick(tk2dUIItem item)
		{
			// The active sprite is set before the scene starts loading.
			item.GetComponent<tk2dSprite>().SetSprite("ex-btn-small-active");
			Singleton<Manager>.Instance.LoadSceneAsync("Settings");
		}
		public void btnDeckOnClick(tk2dUIItem item)
		{
			item.GetComponent<tk2dSprite>().SetSprite("ex-btn-small-active");
			Singleton<Manager>.Instance.LoadSceneAsync("Deck");
		}
		public void btnMarketOnClick(tk2dUIItem item)
		{
			item.GetComponent<tk2dSprite>().SetSprite("ex-btn-small-active");
			Singleton<Manager>.Instance.LoadSceneAsync("Market");
		}
		public void btnLeaderboardOnClick(tk2dUIItem item)
		{
			item.GetComponent<tk2dSprite>().SetSprite("ex-btn-small-active");
			// The global leaderboard is loaded here, and the tournament button loads the weekly
			// one; both come back to Dashboard.
			Singleton<Manager>.Instance.leaderboard.typeLeaderboardToLoad = "global";
			Singleton<Manager>.Instance.SetPreviusScene("Dashboard");
			Singleton<Manager>.Instance.LoadSceneAsync("Leaderboards");
		}
		
		public void btnTournamentOnClick(tk2dUIItem item)
		{
			GA.API.Design.NewEvent("Tournament:showLeaderboard");
			
			Singleton<Manager>.Instance.leaderboard.typeLeaderboardToLoad = "weekly";
			Singleton<Manager>.Instance.SetPreviusScene("Dashboard");
			Singleton<Manager>.Instance.LoadSceneAsync("Leaderboards");
		}
		public void btnAmbushOnClick(tk2dUIItem item)
		{
			Singleton<Manager>.Instance.SetPreviusScene("Dashboard");
			// The same FightLog scene opens on the "ambush" or the "pvp" section, depending on the
			// button.
			Singleton<Manager>.Instance.SetSection("ambush");
			Singleton<Manager>.Instance.LoadSceneAsync("FightLog");
		}
		public void btnPVPOnClick(tk2dUIItem item)
		{
			Singleton<Manager>.Instance.SetPreviusScene("Dashboard");
			Singleton<Manager>.Instance.SetSection("pvp");
			Singleton<Manager>.Instance.LoadSceneAsync("FightLog");
		}
		public void btnFreeCrystalsOnClick(tk2dUIItem item)
		{
			Singleton<Manager>.Instance.popup.ShowPopupInviteFriends();
		}
		
		/// <summary>
		/// A default banner ignores taps. Otherwise the ad data stored at enable is parsed again
		/// and passed to the Manager.
		/// </summary>
		public void btnBannerOnClick(tk2dUIItem item)
		{
			if(defaultBanner) return;
			
			JSONNode adData = JSON.Parse(lastAdData);
			
			GA.API.Design.NewEvent("Promotion:"+(string)adData["code"]+":dashboardTap");
			Singleton<Manager>.Instance.HandleLastAdMessage(adData, true);
		}
		
		public void btnPremiumSmallIcon(tk2dUIItem item)
		{
			
			GA.API.Design.NewEvent("Dashboard:goldAccountIcon:tap");
			Singleton<Manager>.Instance.popup.ShowPopupBuyGoldAccount(null, false);
		}

	}
}
