/*
 * Hosts the game's popups: Start assigns its private open and close methods to delegate fields on
 * the manager's popup object, through which the rest of the game opens them. Most popups pass
 * through InstantiatePopup, which destroys the popup tracked in currentPopup before creating the
 * next, so only one such popup exists at a time. The help popup is tracked separately. The
 * level-up, push-notification and account-recovery popups are not tracked and survive ClosePopup.
 * The loading overlay is a scene object found by name and moved along z, governed by an open
 * counter and a 60-second timeout kept in the manager's popup state.
 */
using UnityEngine;
using SimpleJSON;
using System;
using System.Collections;

namespace TordaRo
{
	public class PopupManagerPrefab : MonoBehaviour
	{
		public GameObject userProfilePopup;
		public GameObject moreCoinsPopup;
		public GameObject moreCrystalsPopup;
		public GameObject moreEnergyPopup;
		public GameObject moreCardsPopup;
		public GameObject topBarDetailsPopup;
		public GameObject NFCFindOpponentsPopup;
		public GameObject NoConnectionPopup;
		public GameObject LevelUpPopup;
		public GameObject ExitPopup;
		public GameObject MessagePopup;
		public GameObject ReviewPopup;
		public GameObject UpdatePopup;
		public GameObject ChangeNickPopup;
		public GameObject SearchUserPopup;
		public GameObject InviteFriends;
		public GameObject PopupSell;
		public GameObject HelpPopup;
		public GameObject PushNotificationPopup;
		public GameObject DailyRewardPopup;
		public GameObject WeeklyRewardPopup;
		public GameObject PinToStartPopup;
		public GameObject MaintenancePopup;
		public GameObject PromotionPopup;
		public GameObject MarketPromotionPopup;
		public GameObject BuyGoldAccountPopup;
		public GameObject noFacebook;
		public GameObject GameCenterAccountRecoverPopup;
		public GameObject LoadingPopupSimple;
		
		/// <summary>
		/// The popup created by InstantiatePopup; ClosePopup destroys only this one.
		/// </summary>
		private GameObject currentPopup;
		/// <summary>
		/// Help popup, kept apart from currentPopup so it can open alongside a regular popup;
		/// OpenPopupHelp toggles it.
		/// </summary>
		private GameObject currentHelpPopup;
		/// <summary>
		/// World position of regular popups. Layers meant to sit over others use a smaller z, as
		/// the overPopup case of OpenPopupHelp does.
		/// </summary>
		private Vector3 popupPosition = new Vector3(0, 0, -7);
		/// <summary>
		/// Level-up popup z of -7.5, 0.5 below the regular popup z.
		/// </summary>
		private Vector3 popupLevelUpPosition = new Vector3(0, 0, -7.5f);
		/// <summary>
		/// Default help z of -4.1, larger than the regular -7, used when the help is not meant to
		/// go over a popup.
		/// </summary>
		private Vector3 popupHelpPosition = new Vector3(0f, 0f, -4.1f);
		/// <summary>
		/// Reward and top-bar popups are moved here from -7 after InstantiatePopup places them.
		/// </summary>
		private Vector3 topbarPopupPosition = new Vector3(0f, 0f, -5.08f);
		
		/// <summary>
		/// Each line replaces the delegate field with =, so the latest instance to run Start
		/// rebinds every entry to itself.
		/// </summary>
		void Start ()
		{
			Singleton<Manager>.Instance.popup.OpenPopupUserProfile = this.OpenPopupUserProfile;
			Singleton<Manager>.Instance.popup.CloseAllPopup = this.ClosePopup;
			Singleton<Manager>.Instance.popup.OpenPopupNFCFindOpponents = this.OpenPopupNFCFindOpponents;
			Singleton<Manager>.Instance.popup.OpenPopupTopBarDetails = this.OpenPopupTopBarDetails;
			Singleton<Manager>.Instance.popup.OpenPopupMoreCards = this.OpenPopupMoreCards;
			Singleton<Manager>.Instance.popup.OpenPopupMoreCoins = this.OpenPopupMoreCoins;
			Singleton<Manager>.Instance.popup.OpenPopupMoreCrystals = this.OpenPopupMoreCrystals;
			Singleton<Manager>.Instance.popup.OpenPopupMoreEnergy = this.OpenPopupMoreEnergy;
			Singleton<Manager>.Instance.popup.OpenPopupNoConnection = this.OpenPopupNoConnection;
			Singleton<Manager>.Instance.popup.OpenPopupLevelUp = this.OpenPopupLevelUp;
			Singleton<Manager>.Instance.popup.OpenPopupExitMessage = this.OpenPopupExitMessage;
			Singleton<Manager>.Instance.popup.OpenPopupMessage = this.OpenPopupMessage;
			Singleton<Manager>.Instance.popup.OpenPopupReview = this.OpenPopupReview;
			Singleton<Manager>.Instance.popup.OpenPopupUpdate = this.OpenPopupUpdate;
			Singleton<Manager>.Instance.popup.OpenPopupChangeNick = this.OpenPopupChangeNick;
			Singleton<Manager>.Instance.popup.OpenPopupSearchNick = this.OpenPopupSearchNick;
			Singleton<Manager>.Instance.popup.OpenPopupInviteFriends = this.OpenPopupInviteFriends;
			Singleton<Manager>.Instance.popup.OpenPopupNoFacebook = this.OpenPopupNoFacebook;
			Singleton<Manager>.Instance.popup.OpenPopupSell = this.OpenPopupSell;
			Singleton<Manager>.Instance.popup.OpenPopupPushNotification = this.OpenPopupPushNotification;
			Singleton<Manager>.Instance.popup.OpenPopupDailyReward = this.OpenPopupDailyReward;
			Singleton<Manager>.Instance.popup.OpenPopupWeeklyReward = this.OpenPopupWeeklyReward;
			Singleton<Manager>.Instance.popup.OpenPopupPinToStart = this.OpenPopupPinToStart;
			Singleton<Manager>.Instance.popup.OpenPopupMaintenance = this.OpenPopupMaintenance;
			Singleton<Manager>.Instance.popup.OpenPopupPromotion = this.OpenPopupPromotion;
			Singleton<Manager>.Instance.popup.OpenPopupMarketPromotion = this.OpenPopupMarketPromotion;
			Singleton<Manager>.Instance.popup.OpenPopupBuyGoldAccount = this.OpenPopupBuyGoldAccount;

			Singleton<Manager>.Instance.popup.ClosePopupLoading = this.ClosePopupLoading;
			Singleton<Manager>.Instance.popup.ForceClosePopupLoading = this.ForceClosePopupLoading;
			Singleton<Manager>.Instance.popup.OpenPopupLoading = this.OpenPopupLoading;

			// The user object's level-up event is wired here too, so a level change records the
			// level and then shows the popup.
			Singleton<Manager>.Instance.user.LevelUp = this.LevelUp;

			Singleton<Manager>.Instance.popup.OpenPopupHelp = this.OpenPopupHelp;
			Singleton<Manager>.Instance.popup.ClosePopupHelp = this.ClosePopupHelp;

			Singleton<Manager>.Instance.popup.OpenPopupGameCenterAccountRecover = this.OpenPopupGameCenterAccountRecover;

			// Hands the loading prefab to the manager's popup object. The loading methods below
			// find the overlay by the name LoadingPopup rather than keeping a reference.
			Singleton<Manager>.Instance.popup.initLoadingPopup(LoadingPopupSimple);
		}

		void Update ()
		{
			// Routed through the manager's popup object rather than calling this class's
			// ClosePopup directly.
			if(Singleton<Manager>.Instance.BackButtonPressed())
			{
				Singleton<Manager>.Instance.popup.ClosePopup();
			}
		}

		/// <summary>
		/// Stores the current level under "user-level" before asking the manager to show the
		/// level-up popup.
		/// </summary>
		void LevelUp ()
		{
			PlayerPrefs.SetInt("user-level", Singleton<Manager>.Instance.user.getLevel());
			Singleton<Manager>.Instance.popup.ShowPopupLevelUp();
		}

		/// <summary>
		/// Precondition: the profile prefab carries ViewUserInfoPrefab, which receives the user id
		/// and both flags right after creation.
		/// </summary>
		void OpenPopupUserProfile(int idUser, bool attacked, bool ambush)
		{
			this.InstantiatePopup(userProfilePopup);
			currentPopup.GetComponent<ViewUserInfoPrefab>().SetUserId(idUser, attacked, ambush);
		}

		/// <summary>
		/// Goes through InstantiatePopup, then moves from z -7 to the top-bar z of -5.08. The
		/// weekly reward popup is handled the same way.
		/// </summary>
		void OpenPopupDailyReward()
		{
			this.InstantiatePopup(DailyRewardPopup);
			currentPopup.transform.position = topbarPopupPosition;
		}
		
		void OpenPopupWeeklyReward()
		{
			this.InstantiatePopup(WeeklyRewardPopup);
			currentPopup.transform.position = topbarPopupPosition;
		}
		
		void OpenPopupNFCFindOpponents()
		{
			this.InstantiatePopup(NFCFindOpponentsPopup);
		}
		
		/// <summary>
		/// Uses the top-bar z as well. The instance gets the fixed name PopupBar in place of
		/// Unity's "(Clone)"-suffixed default.
		/// </summary>
		void OpenPopupTopBarDetails()
		{
			this.InstantiatePopup(topBarDetailsPopup);
			currentPopup.transform.position = topbarPopupPosition;
			currentPopup.name = "PopupBar";
		}
		
		void OpenPopupMoreCards()
		{
			this.InstantiatePopup(moreCardsPopup);
		}

		void OpenPopupMoreCoins()
		{
			this.InstantiatePopup(moreCoinsPopup);
		}
		
		void OpenPopupMoreCrystals()
		{
			this.InstantiatePopup(moreCrystalsPopup);
		}
		
		void OpenPopupMoreEnergy()
		{
			this.InstantiatePopup(moreEnergyPopup);
		}

		void OpenPopupPinToStart()
		{
			this.InstantiatePopup(PinToStartPopup);
		}

		/// <summary>
		/// Closes the current popup but bypasses InstantiatePopup. The instance is neither stored
		/// in currentPopup nor parented here, and DontDestroyOnLoad keeps it across scene loads, so
		/// later ClosePopup calls leave it alone.
		/// </summary>
		void OpenPopupLevelUp()
		{
			this.ClosePopup();
			GameObject popupObj = (GameObject) Instantiate(LevelUpPopup, popupLevelUpPosition, Quaternion.identity);
			popupObj.SetActive(true);
			DontDestroyOnLoad(popupObj);
		}
		
		void OpenPopupExitMessage()
		{
			this.InstantiatePopup(ExitPopup);
		}
		
		/// <summary>
		/// Null callbacks leave PopupMessagePrefab's default no-op actions in place, so its buttons
		/// can invoke them without checks.
		/// </summary>
		void OpenPopupMessage(string text, Action messageOk, Action messageCancel)
		{
			this.InstantiatePopup(MessagePopup);
			currentPopup.GetComponent<PopupMessagePrefab>().SetText(text);
			if(messageOk != null)
				currentPopup.GetComponent<PopupMessagePrefab>().MessageBoxOk = messageOk;
			if(messageCancel != null)
				currentPopup.GetComponent<PopupMessagePrefab>().MessageBoxCancel = messageCancel;
		}

		void OpenPopupReview()
		{
			this.InstantiatePopup(ReviewPopup);
			currentPopup.SetActive(true);
		}

		void OpenPopupUpdate()
		{
			this.InstantiatePopup(UpdatePopup);
		}

		void OpenPopupMaintenance()
		{
			this.InstantiatePopup(MaintenancePopup);
		}

		/// <summary>
		/// Like the market-promotion, gold-account and sell popups, this checks for its component.
		/// If the component is absent, the popup still shows, just without data.
		/// </summary>
		void OpenPopupPromotion(JSONNode data, bool clickDashboardBanner)
		{
			this.InstantiatePopup(PromotionPopup);
			PopupPromotionPrefab p = currentPopup.GetComponent<PopupPromotionPrefab>();
			if(p != null)
				p.SetData(data, clickDashboardBanner);
		}

		void OpenPopupMarketPromotion(JSONNode data, bool clickDashboardBanner)
		{
			this.InstantiatePopup(MarketPromotionPopup);
			PopupMarketPromotionPrefab p = currentPopup.GetComponent<PopupMarketPromotionPrefab>();
			if(p != null)
				p.SetData(data, clickDashboardBanner);
		}

		void OpenPopupBuyGoldAccount(JSONNode data, bool clickDashboardBanner)
		{
			this.InstantiatePopup(BuyGoldAccountPopup);
			PopupGoldAccountPrefab p = currentPopup.GetComponent<PopupGoldAccountPrefab>();
			if(p != null)
				p.SetData(data, clickDashboardBanner);
		}
		
		void OpenPopupChangeNick()
		{
			this.InstantiatePopup(ChangeNickPopup);
		}
		
		void OpenPopupSearchNick()
		{
			this.InstantiatePopup(SearchUserPopup);
		}
		
		void OpenPopupInviteFriends()
		{
			this.InstantiatePopup(InviteFriends);
		}

		void OpenPopupNoFacebook()
		{
			this.InstantiatePopup(noFacebook);
		}

		void OpenPopupSell(string type, int id)
		{
			this.InstantiatePopup(PopupSell);
			PopupSellPrefab p = currentPopup.GetComponent<PopupSellPrefab>();
			if(p != null)
				p.SetValues(type, id);
		}
		
		/// <summary>
		/// Not tracked or parented. It is placed at z -9.2, past the open loading overlay at -9,
		/// and kept across scene loads.
		/// </summary>
		void OpenPopupGameCenterAccountRecover(string username, string xp)
		{
			GameObject popupObj = (GameObject) Instantiate(GameCenterAccountRecoverPopup, transform.position, Quaternion.identity);
			DontDestroyOnLoad(popupObj);
			popupObj.transform.position = new Vector3(0, 0, -9.2f);
			PopupAccountRecover p = popupObj.GetComponent<PopupAccountRecover>();
			p.SetUsername(username);
			p.SetXp(xp);
		}

		void OpenPopupPushNotification(string text, string type)
		{
			// Built inactive and untracked, so ClosePopup never removes it. Text and type are set
			// before ShowPopup is asked to display it.
			GameObject popupObj = (GameObject) Instantiate(PushNotificationPopup, transform.position, Quaternion.identity);
			popupObj.SetActive(false);
			PopupPushNotificationPrefab p = popupObj.GetComponent<PopupPushNotificationPrefab>();
			p.SetTextPush(text);
			p.SetTypePush(type);
			p.ShowPopup();
		}

		void OpenPopupNoConnection()
		{
			this.InstantiatePopup(NoConnectionPopup);
		}

		/// <summary>
		/// Destroys only the tracked popup. Unity defers destruction to the end of the frame, and
		/// the field keeps its reference, which then compares equal to null.
		/// </summary>
		void ClosePopup()
		{
			Destroy(currentPopup);
		}

		/// <summary>
		/// Every call increments LoadingOpenRequest, even if the overlay is not found, and each
		/// ClosePopupLoading undoes one. Example: two opens make it 2; the first close leaves 1 and
		/// returns, and the second reaches 0 and moves the overlay back.
		/// </summary>
		void OpenPopupLoading()
		{
			Singleton<Manager>.Instance.popup.LoadingOpenRequest++;

			GameObject loadingObj = GameObject.Find("LoadingPopup");
			if(loadingObj)
			{
				loadingObj.transform.position = new Vector3(0, 0, -9);
				// Unity's overloaded comparison is true for a destroyed component, which cannot
				// start coroutines.
				if(this != null)
					StartCoroutine(ForceClosePopupLoading_CR());
			}
		}

		/// <summary>
		/// Timeout per open: each run stamps a random id into lastPopupLoadingId, and a newer open
		/// or any close overwrites it. Example: open A stamps 412.3 and open B stamps 77.1. After
		/// 60 s, A sees 77.1 and does nothing; B, if nothing closed meanwhile, reports the error
		/// and force-closes. Close writes -1, which Range(0, 1000) never yields.
		/// </summary>
		IEnumerator ForceClosePopupLoading_CR()
		{
			float idPopup = UnityEngine.Random.Range(0f, 1000f);
			Singleton<Manager>.Instance.popup.lastPopupLoadingId = idPopup;
			yield return new WaitForSeconds(60);
			if(Singleton<Manager>.Instance.popup.lastPopupLoadingId == idPopup)
			{
				Singleton<Manager>.Instance.popup.ShowPopupPushNotification(LanguageManager.Instance.GetTextValue("Popup.notification.network.genericerror") + " [T01]", "error");
				ForceClosePopupLoading();
			}
		}

		/// <summary>
		/// Ignores the counter. It clears all loading state at once and moves the overlay back to z
		/// 1, as ClosePopupLoading does when the count runs out.
		/// </summary>
		void ForceClosePopupLoading()
		{
			Singleton<Manager>.Instance.popup.loadingPopupOpened = false;
			Singleton<Manager>.Instance.popup.LoadingOpenRequest = 0;
			Singleton<Manager>.Instance.popup.lastPopupLoadingId = -1;
			
			GameObject loadingObj = GameObject.Find("LoadingPopup");
			if(loadingObj)
			{
				loadingObj.transform.position = new Vector3(0, 0, 1);
			}
		}

		void ClosePopupLoading()
		{
			// A close without a matching open drives the count to 0 or below, which falls through
			// and resets it to 0.
			Singleton<Manager>.Instance.popup.LoadingOpenRequest--;
			if(Singleton<Manager>.Instance.popup.LoadingOpenRequest > 0)
				return;
			
			Singleton<Manager>.Instance.popup.loadingPopupOpened = false;
			Singleton<Manager>.Instance.popup.lastPopupLoadingId = -1;
			Singleton<Manager>.Instance.popup.LoadingOpenRequest = 0;

			GameObject loadingObj = GameObject.Find("LoadingPopup");
			if(loadingObj)
			{
				loadingObj.transform.position = new Vector3(0, 0, 1);
			}
		}
		
		void InstantiatePopup(GameObject prefab)
		{
			// Because Destroy is deferred, the old and new popups coexist until the frame ends.
			this.ClosePopup();
			// Stops when this manager has itself been destroyed, as Unity's overloaded == reports,
			// since the manager's delegates can still point here.
			if(this == null)
				return;
			
			GameObject popupObj = (GameObject) Instantiate(prefab, transform.position, Quaternion.identity);
			popupObj.SetActive(true);
			// Assigning the parent keeps the world position, so the next line sets the final
			// position, z -7.
			popupObj.transform.parent = gameObject.transform;
			popupObj.transform.position = popupPosition;
			currentPopup = popupObj;
		}
		
		void OpenPopupHelp(string name, bool overPopup)
		{
			// Works as a toggle: with a help popup already open, any call closes it and returns
			// without opening the requested one, whatever name is passed.
			if(currentHelpPopup != null)
			{
				this.ClosePopupHelp();
				return;
			}

			GameObject popupObj = (GameObject) Instantiate(HelpPopup, transform.position, Quaternion.identity);
			// Kept inactive while it is positioned, then activated before SetupPopup, so the help
			// component's enable-time code runs before it receives the name.
			popupObj.SetActive(false);
			popupObj.transform.parent = gameObject.transform;
			Vector3 popupHelpPositionTmp = popupHelpPosition;
			if(overPopup)
				popupHelpPositionTmp.z = popupPosition.z - 2;
			popupObj.transform.position = popupHelpPositionTmp;
			
			currentHelpPopup = popupObj;
			popupObj.SetActive(true);
			currentHelpPopup.GetComponent<PopupHelpPrefab>().SetupPopup(name);
		}

		void ClosePopupHelp()
		{
			Destroy(currentHelpPopup);
		}
	}
}
