/*
 * Shows last week's tournament results saved in PlayerPrefs and lets a winning player claim the
 * prize. Start fills up to ten result cells from the saved JSON and hides the unused ones. When
 * the current user is listed with an unclaimed prize, the button shows the claim label and claims
 * instead of closing. With nothing saved, the popup closes, requests a weekly reward check and
 * reopens when that check reports ready.
 */
using System;
using UnityEngine;
using SimpleJSON;

namespace TordaRo
{
	public class PopupWeeklyRewardPrefab : MonoBehaviour {
		private JSONNode weeklyPrizeList;
		public tk2dUIItem btnGetPrize;
		public tk2dTextMesh btnGetPrizeLabel;
		public tk2dTextMesh endTime;
		public tk2dUIItem background;

		public CellTableTournamentPrefab[] cellTableTournament; 
		private bool isUserWinner;

		void OnEnable () {
			background.OnClick += backgroundOnClick;

			btnGetPrize.OnClick += GetPrizeOnClick;
			Manager.Instance.user.GetWeeklyRewardReady += GetWeeklyRewardReady;
			Manager.Instance.user.GetWeeklyRewardError += GetWeeklyRewardError;
		}

		void OnDisable () {
			background.OnClick -= backgroundOnClick;

			btnGetPrize.OnClick -= GetPrizeOnClick;
			Manager.Instance.user.GetWeeklyRewardReady -= GetWeeklyRewardReady;
			Manager.Instance.user.GetWeeklyRewardError -= GetWeeklyRewardError;
		}

		// Use this for initialization
		void Start () {
			string prize = PlayerPrefs.GetString ("weeklyRewardPrize");

			btnGetPrizeLabel.text = LanguageManager.Instance.GetTextValue ("Prefab.popup.weeklyReward.ok");

			isUserWinner = false;
			if (prize.Length > 0) {
				GA.API.Design.NewEvent("Tournament:openLastResultPopup");
				this.weeklyPrizeList = JSON.Parse (prize);

				// With 4 winners, cells 0 to 3 are filled and cells 4 to 9 are hidden. This needs
				// cellTableTournament to hold ten entries.
				for (int i = 0; i < 10; i++) {
					if (i < weeklyPrizeList ["winners"].Count) {
						cellTableTournament [i].SetInfo (weeklyPrizeList ["winners"] [i]);
						// A prize is claimable when received is 0 and id_user matches the current
						// user.
						if (weeklyPrizeList ["winners"] [i] ["received"].AsInt == 0 && weeklyPrizeList ["winners"] [i] ["id_user"].AsInt == Manager.Instance.user.getUserId ()) {
							btnGetPrizeLabel.text = LanguageManager.Instance.GetTextValue ("Prefab.popup.weeklyReward.getprize");
							isUserWinner = true;
						}
						continue;
					} 
					cellTableTournament [i].gameObject.SetActive (false);
				}
				// The saved value is the next reward time. Subtracting seven days gives the date
				// shown in endTime, as a long date in upper case.
				DateTime date = DateTime.Parse(PlayerPrefs.GetString("nextWeeklyRewardTime"));

				endTime.text = date.AddDays(-7).ToLongDateString().ToUpper();
			} else {
				Manager.Instance.popup.ClosePopup ();
				// With no saved results, the popup closes and asks again; this handler is added at
				// most once and removes itself when it runs.
				Manager.Instance.user.WeeklyRewardReady -= ShowPopupOnWeeklyRewardReady;
				Manager.Instance.user.WeeklyRewardReady += ShowPopupOnWeeklyRewardReady;
				Manager.Instance.user.CheckWeeklyReward ();
			}
		}

		void GetPrizeOnClick () {
			if (isUserWinner) {
				Manager.Instance.user.getWeeklyReward ();
			} else {
				Manager.Instance.popup.ClosePopup ();
			}
		}


		void GetWeeklyRewardReady () {
			Manager.Instance.popup.ClosePopup ();
		}

		private void GetWeeklyRewardError () {

		}

		/// <summary>
		/// Being static, the handler refers to the same delegate from any instance, so the
		/// remove-then-add in Start and the self-removal here work even after this popup is gone.
		/// </summary>
		private static void ShowPopupOnWeeklyRewardReady () {
			Manager.Instance.user.WeeklyRewardReady -= ShowPopupOnWeeklyRewardReady;
			Manager.Instance.popup.ShowPopupWeeklyReward();
		}

		private void backgroundOnClick() {
			Manager.Instance.popup.ClosePopup ();
		}

	}
}
