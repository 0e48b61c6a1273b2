/*
 * Lets the player search other users by nickname and lists the results. The search button checks
 * the trimmed text and asks the user service to search. Results arrive through UserSearchOk or
 * UserSearchError, which this popup listens to only while enabled. Each result becomes a cell in a
 * scroll area, and tapping another user's cell opens that user's profile.
 */
using System;
using System.Text.RegularExpressions;
using System.Collections;
using UnityEngine;
using SimpleJSON;

namespace TordaRo
{
	public class PopupSearchUserPrefab : MonoBehaviour {

		public GameObject textInputNickname;
		public tk2dUIItem btnSearch;
		public GameObject cellTable;
		public tk2dUIScrollableArea scrollView;
		public GameObject scrollContent;

		/// <summary>
		/// Matches 0 to 20 characters drawn from a fixed set of letters, digits, punctuation and
		/// accented letters. The minimum length is checked separately.
		/// </summary>
		private Regex rgx = new Regex ("^[ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz1234567890!?.,;:(){}<>|/@^$-%+=#_&~*\u0080\u0081\u0082\u0083\u0084\u0086\u0087\u0088\u0089\u008A\u008B\u008C\u008D\u008E\u008F\u0090\u0091\u0092\u0093\u0094\u0095ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿ]{0,20}$");
		/// <summary>
		/// Holds the cells now shown, so CleanTable can destroy them before a new result list is
		/// drawn.
		/// </summary>
		private ArrayList cellOnView = new ArrayList();

		// Use this for initialization
		void Start () {
			btnSearch.OnClick += SearchNickOnClick;
			this.gameObject.GetComponent<tk2dUIItem> ().OnClick += BackgroundOnClick;
		}

		// Use this for initialization
		void OnEnable () {
			Manager.Instance.user.UserSearchError += SearchError;
			Manager.Instance.user.UserSearchOk += SearchOk;
		}

		void OnDisable () {
			Manager.Instance.user.UserSearchError -= SearchError;
			Manager.Instance.user.UserSearchOk -= SearchOk;
		}

		// ERROR
		private void SearchError() {
			Manager.Instance.popup.ShowPopupPushNotification (LanguageManager.Instance.GetTextValue ("Prefab.popup.changeNickname.characterError"), "error");
		}
		// OK
		private void SearchOk(JSONNode jsonData) {
			// An empty result leaves any earlier table in place and shows a tip instead.
			if (jsonData.Count > 0) {
				CreateTable (jsonData);
			} else {
				Manager.Instance.popup.ShowPopupPushNotification ("NO RESULT", "tips");
			}
		}

		private void CreateTable(JSONNode jsonData) {
			CleanTable ();
			for(int i = 0; i < jsonData.Count; i++) {
				GameObject go = (GameObject)GameObject.Instantiate (cellTable, scrollContent.transform.position, Quaternion.identity);
				go.transform.parent = scrollContent.transform;
				// Rows are 100 units apart, starting at y 200. The fourth result (i = 3) sits at y
				// -100.
				go.transform.localPosition = new Vector3 (0f, 200f - (i * 100), -0.1f);

				// The player's own row gets no click handler, so it cannot open their own profile.
				if (jsonData [i] ["id_user"].AsInt != Manager.Instance.user.getUserId ()) {
					go.GetComponent<tk2dUIItem> ().OnClickUIItem += CellOnClick;
				}
				go.GetComponent<CellTableNormalPrefab> ().SetCellWithUser (jsonData [i]);

				cellOnView.Add (go);
			}
			// Ten results give a content length of 10 * 100 - 200 = 800.
			scrollView.ContentLength = jsonData.Count * 100 - 200;
		}

		private void CleanTable() {
			foreach (GameObject go in cellOnView) {
				GameObject.Destroy (go);
			}
			cellOnView.Clear ();
		}

		private void CellOnClick(tk2dUIItem itemSelected) {
			int id_user = itemSelected.GetComponent<CellTableNormalPrefab> ().idUser;
			Manager.Instance.popup.ShowPopupUserProfile (id_user, false, false);
		}

		private void TextUpdated() {
			// Runs the same character check as the search button, without the length limits.
			string text = textInputNickname.GetComponent<tk2dUITextInput> ().Text.Trim ();
			if (rgx.IsMatch (text) == false) {
				Manager.Instance.popup.ShowPopupPushNotification (LanguageManager.Instance.GetTextValue ("Prefab.popup.changeNickname.characterError"), "error");
			}
		}

		private void SearchNickOnClick() {
			string text = textInputNickname.GetComponent<tk2dUITextInput> ().Text.Trim ();
			// Length is checked first, so too-short or too-long text gets this message rather than
			// the character error.
			if (text.Length < 3 || text.Length > 20) {
				Manager.Instance.popup.ShowPopupPushNotification ("NICKNAME MUST BE BETWEEN 3 AND 20 CHARS", "error");
				return;
			}
			if (rgx.IsMatch (text) == false) {
				Manager.Instance.popup.ShowPopupPushNotification (LanguageManager.Instance.GetTextValue ("Prefab.popup.changeNickname.characterError"), "error");
				return;
			}
			Manager.Instance.user.SearchUser (text);
		}

		private void BackgroundOnClick() {
			Manager.Instance.popup.ClosePopup ();
		}
	}
}
