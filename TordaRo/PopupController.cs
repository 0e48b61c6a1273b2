/*
 * Keeps two flags, popupOpened and loadingPopupOpened, and forwards each Show or Close call to a
 * public Action that UI code subscribes to. Every Action starts as an empty delegate, so invoking
 * one with no subscriber does nothing. Most Show methods set popupOpened before invoking their
 * Action; push notifications and help leave the flags unchanged. ClosePopup clears popupOpened
 * only after half a second, while the loading flag is set by ShowPopupLoading and cleared by
 * CloseLoading or ForceCloseLoading.
 */
using UnityEngine;
using System.Collections;
using System;
using SimpleJSON;

namespace TordaRo {
public class PopupController : MonoBehaviour {

	/// <summary>
	/// Invoked by ClosePopup so subscribers close their popups; the flag reset happens separately.
	/// </summary>
	public Action CloseAllPopup = delegate {
	};

	public Action ClosePopupLoading = delegate {
	};

	/// <summary>
	/// Also invoked before the no-connection popup opens.
	/// </summary>
	public Action ForceClosePopupLoading = delegate {
	};

	public Action<int, bool, bool> OpenPopupUserProfile = delegate {
	};

	public Action OpenPopupNFCFindOpponents = delegate {
	};

	public Action OpenPopupTopBarDetails = delegate {
	};

	public Action OpenPopupMoreCards = delegate {
	};

	public Action OpenPopupMoreCoins = delegate {
	};

	public Action OpenPopupMoreCrystals = delegate {
	};

	public Action OpenPopupMoreEnergy = delegate {
	};

	public Action OpenPopupLoading = delegate {
	};

	public Action OpenPopupNoConnection = delegate {
	};

	public Action OpenPopupLevelUp = delegate {
	};

	public Action OpenPopupExitMessage = delegate {
	};

	public Action OpenPopupDailyReward = delegate {
	};

	public Action OpenPopupWeeklyReward = delegate {
	};

	public Action OpenPopupPinToStart = delegate {
	};

	public Action OpenPopupMaintenance = delegate {
	};

	public Action OpenPopupReview = delegate {
	};

	public Action OpenPopupUpdate = delegate {
	};

	public Action OpenPopupChangeNick = delegate {
	};

	public Action OpenPopupSearchNick = delegate {
	};

	public Action<string, int> OpenPopupSell = delegate {
	};

	public Action OpenPopupInviteFriends = delegate {
	};

	public Action OpenPopupNoFacebook = delegate {
	};

	public Action<string, Action, Action> OpenPopupMessage = delegate {
	};

	public Action<string, string> OpenPopupPushNotification = delegate {
	};

	public Action<JSONNode, bool> OpenPopupPromotion = delegate {
	};

	public Action<JSONNode, bool> OpenPopupMarketPromotion = delegate {
	};

	public Action<JSONNode, bool> OpenPopupBuyGoldAccount = delegate {
	};

	public Action<string, string> OpenPopupGameCenterAccountRecover = delegate {
	};

	public Action<string, bool> OpenPopupHelp = delegate {
	};

	public Action ClosePopupHelp = delegate {
	};

	public int LoadingOpenRequest;

	public bool popupOpened;

	public bool loadingPopupOpened;

	public float lastPopupLoadingId;

	public GameObject popupLoading;

	/// <summary>
	/// Being protected, the constructor cannot be called with new from other classes.
	/// </summary>
	protected PopupController() {
	}

	/// <summary>
	/// CloseAllPopup runs at once, but popupOpened stays true for 0.5 s. The routine starts if
	/// either flag is set, yet it clears only popupOpened.
	/// </summary>
	public void ClosePopup() {
		CloseAllPopup();
		if (isPopupOpened())
			StartCoroutine(Routine_MarkPopupAsClosed());
	}

	public void ShowPopupDailyReward() {
		popupOpened = true;
		OpenPopupDailyReward();
	}

	public void ShowPopupWeeklyReward() {
		popupOpened = true;
		OpenPopupWeeklyReward();
	}

	public void ShowPopupUserProfile(int idUser, bool attacked, bool ambush) {
		popupOpened = true;
		OpenPopupUserProfile(idUser, attacked, ambush);
	}

	public void ShowPopupNFCFindOpponents() {
		popupOpened = true;
		OpenPopupNFCFindOpponents();
	}

	public void ShowPopupTopBarDetails() {
		popupOpened = true;
		OpenPopupTopBarDetails();
	}

	public void ShowPopupMoreCards() {
		popupOpened = true;
		OpenPopupMoreCards();
	}

	public void ShowPopupMoreCoins() {
		popupOpened = true;
		OpenPopupMoreCoins();
	}

	public void ShowPopupMoreCrystals() {
		popupOpened = true;
		OpenPopupMoreCrystals();
	}

	public void ShowPopupMoreEnergy() {
		popupOpened = true;
		OpenPopupMoreEnergy();
	}

	public void ShowPopupPinToStart() {
		popupOpened = true;
		OpenPopupPinToStart();
	}

	public void ShowPopupLevelUp() {
		popupOpened = true;
		OpenPopupLevelUp();
	}

	public void ShowPopupExitMessage() {
		popupOpened = true;
		OpenPopupExitMessage();
	}

	public void ShowPopupMessage(string text, Action messageOk, Action messageCancel) {
		popupOpened = true;
		OpenPopupMessage(text, messageOk, messageCancel);
	}

	public void ShowPopupReview() {
		popupOpened = true;
		OpenPopupReview();
	}

	public void ShowPopupUpdate() {
		popupOpened = true;
		OpenPopupUpdate();
	}

	public void ShowPopupMaintenance() {
		popupOpened = true;
		OpenPopupMaintenance();
	}

	public void ShowPopupChangeNick() {
		popupOpened = true;
		OpenPopupChangeNick();
	}

	public void ShowPopupSearchNick() {
		popupOpened = true;
		OpenPopupSearchNick();
	}

	public void ShowPopupInviteFriends() {
		popupOpened = true;
		OpenPopupInviteFriends();
	}

	public void ShowPopupNoFacebook() {
		popupOpened = true;
		OpenPopupNoFacebook();
	}

	public void ShowPopupSell(string type, int id) {
		popupOpened = true;
		OpenPopupSell(type, id);
	}

	/// <summary>
	/// Does not set popupOpened, so a notification alone never makes isPopupOpened return true.
	/// </summary>
	public void ShowPopupPushNotification(string text, string type) {
		OpenPopupPushNotification(text, type);
	}

	public void ShowPopupGameCenterAccountRecover(string username, string xp) {
		popupOpened = true;
		OpenPopupGameCenterAccountRecover(username, xp);
	}

	/// <summary>
	/// Loading is force-closed first, which clears loadingPopupOpened before the no-connection
	/// popup opens.
	/// </summary>
	public void ShowPopupNoConnection() {
		popupOpened = true;
		ForceCloseLoading();
		OpenPopupNoConnection();
	}

	/// <summary>
	/// NetworkController calls this when a request starts and CloseLoading when the request
	/// completes.
	/// </summary>
	public void ShowPopupLoading() {
		loadingPopupOpened = true;
		OpenPopupLoading();
	}

	public void CloseLoading() {
		loadingPopupOpened = false;
		ClosePopupLoading();
	}

	public void ForceCloseLoading() {
		loadingPopupOpened = false;
		ForceClosePopupLoading();
	}

	public void ShowPopupPromo(JSONNode data, bool clickDashboardBanner = false) {
		popupOpened = true;
		OpenPopupPromotion(data, clickDashboardBanner);
	}

	public void ShowPopupMarketPromo(JSONNode data, bool clickDashboardBanner = false) {
		popupOpened = true;
		OpenPopupMarketPromotion(data, clickDashboardBanner);
	}

	public void ShowPopupBuyGoldAccount(JSONNode data = null, bool clickDashboardBanner = false) {
		popupOpened = true;
		OpenPopupBuyGoldAccount(data, clickDashboardBanner);
	}

	/// <summary>
	/// If a Show method runs within the 0.5 s, its popupOpened is still cleared when this routine
	/// finishes.
	/// </summary>
	IEnumerator Routine_MarkPopupAsClosed() {
		yield return new WaitForSeconds(0.5f);
		popupOpened = false;
		yield break;
	}

	/// <summary>
	/// True while either a regular popup or the loading popup is marked open.
	/// </summary>
	public bool isPopupOpened() {
		if (popupOpened)
			return true;
		return isPopupLoadingOpened();
	}

	public bool isPopupLoadingOpened() {
		return loadingPopupOpened;
	}

	/// <summary>
	/// Like push notifications, help leaves popupOpened unchanged.
	/// </summary>
	public void ShowPopupHelp(string name, bool overPopup) {
		OpenPopupHelp(name, overPopup);
	}

	public void ForceClosePopupHelp() {
		ClosePopupHelp();
	}

	/// <summary>
	/// Creates the loading popup from prefab only while popupLoading is null. It is placed at world
	/// (0, 0, 1) and kept across scene loads.
	/// </summary>
	public void initLoadingPopup(GameObject prefab) {
		if (!(this.popupLoading == null)) {
			return;
		}
		GameObject box;
		box = (GameObject)UnityEngine.Object.Instantiate(prefab, transform.position, Quaternion.identity);
		box.name = "LoadingPopup";
		box.transform.position = new Vector3(0.0f, 0.0f, 1f);
		this.popupLoading = box;
		DontDestroyOnLoad(this.popupLoading);
	}
}
}
