/*
 * Shows the tactical PvP fight log as one scrolling list with up to three sections, current,
 * waiting and completed, each a header label plus one row per entry when it is not empty. The
 * first Update requests the log from the PvP fight service. The service's ready event passes the
 * parsed log to FightLogReady, which stores the arrays, highlights the first non-empty tab and
 * calls DrawView. Layout grows the scroll area's ContentLength, and the scroll view is rebuilt in
 * OnEnable and destroyed in OnDisable. Tapping a current or completed row hands that fight to the
 * FightPvP scene, while a recent scroll blocks taps briefly.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using SimpleJSON;

namespace TordaRo
{

    public class FightLogSceneController : MonoBehaviour {
			
	/// <summary>
	/// Row prefab; each clone must carry FightLogButtonPrefab and tk2dUIItem.
	/// </summary>
	public GameObject FightLogButton;
		public GameObject FightLogLabel;
		/// <summary>
		/// Cloned afresh by InitScrollArea; its first child becomes ViewToDraw, which holds every
		/// label and row.
		/// </summary>
		public GameObject ScrollAreaPrefab;
		private GameObject ScrollView;
		private GameObject ViewToDraw;
		private tk2dUIScrollableArea ScrollableArea;
		
		public GameObject section;
		public GameObject ViewFindOpponents;


		public tk2dUIItem btnFindOpponent;

		public tk2dUIItem CurrentBtn;
		public tk2dUIItem WaitingBtn;
		public tk2dUIItem CompletedBtn;
		/// <summary>
		/// Set from the "current", "waiting" and "completed" keys of each log; each is null-checked
		/// before use because all three stay null until the first log arrives.
		/// </summary>
		private JSONNode currentArray;
		private JSONNode waitingArray;
		private JSONNode completedArray;
		/// <summary>
		/// Section headers used as scroll targets by the tab buttons; a null or destroyed label
		/// makes its tab do nothing.
		/// </summary>
		private GameObject currentLabel;
		private GameObject waitingLabel;
		private GameObject completedLabel;
		
		public tk2dUIItem refreshButton;
		/// <summary>
		/// Reset on refresh and raised by current and waiting rows through their updateAvailable
		/// callback.
		/// </summary>
		private int refreshCount;
		
		/// <summary>
		/// Set by any scroll and cleared 0.2 seconds later; row taps are ignored while it is set.
		/// </summary>
		private bool isScrolling;
		
	    /// <summary>
	    /// Starts true so the first Update fetches the log once; after that, only the refresh
	    /// button fetches again.
	    /// </summary>
	    private bool updateData = true;
		
	
		 void Start () {

			// All three tabs start with the idle sprite; FightLogReady highlights one once data
			// arrives.
			CurrentBtn.gameObject.GetComponent<tk2dSprite>().SetSprite("ex-btn-small-enabled");
			WaitingBtn.gameObject.GetComponent<tk2dSprite>().SetSprite("ex-btn-small-enabled");
			CompletedBtn.gameObject.GetComponent<tk2dSprite>().SetSprite("ex-btn-small-enabled");

}

void OnEnable() {

			// These subscriptions are undone in OnDisable; the scroll handler is added inside
			// InitScrollArea.
			btnFindOpponent.OnClickUIItem += FindOpponentOnClick;
			CurrentBtn.OnClickUIItem += CurrentBtnOnClick;
			WaitingBtn.OnClickUIItem += WaitingBtnOnClick;
			CompletedBtn.OnClickUIItem += CompletedBtnOnClick;
				
			refreshButton.OnClick += RefreshButtonOnClick;

			Singleton<Manager>.Instance.fightPvP.FightLogReady += FightLogReady;
			Singleton<Manager>.Instance.fightPvP.FightLogError += FightLogError;

			// A fresh scroll area is needed on each enable because OnDisable destroys the last
			// one.
			InitScrollArea();
			
			// After the first fetch, reopening the screen redraws the cached arrays; DrawView
			// draws nothing for arrays that are still null.
			if (!updateData) {
				DrawView();
			}
				
			}
			void OnDisable() {

			btnFindOpponent.OnClickUIItem -= FindOpponentOnClick;
			CurrentBtn.OnClickUIItem -= CurrentBtnOnClick;
			WaitingBtn.OnClickUIItem -= WaitingBtnOnClick;
			CompletedBtn.OnClickUIItem -= CompletedBtnOnClick;
				

			refreshButton.OnClick -= RefreshButtonOnClick;
			ScrollableArea.OnScroll -= ScrollViewOnScroll;

			Singleton<Manager>.Instance.fightPvP.FightLogReady -= FightLogReady;
			Singleton<Manager>.Instance.fightPvP.FightLogError -= FightLogError;

			// Destroying the scroll view removes every label and row under it.
			Destroy(ScrollView);

			}
		
	        void Update() {
			if (isScrolling) {
				StartCoroutine(BlockScrollForSeconds());
			}			

			// The hardware back action goes to the dashboard but is ignored while a popup is open.
			if (Singleton<Manager>.Instance.BackButtonPressed() && !Singleton<Manager>.Instance.popup.isPopupOpened()) {				
				Singleton<Manager>.Instance.LoadSceneAsync("Dashboard");
				return;
			}

			if (updateData) {
				updateData = false;
				Singleton<Manager>.Instance.fightPvP.GetFightLog();
			}
		    }
		
		/// <summary>
		/// Replaces any previous scroll view with a new clone under section, then caches its
		/// scrollable area and its first child for DrawView and the tab buttons.
		/// </summary>
		private void InitScrollArea() {
			
			if (ScrollView!=null) {
				Destroy (ScrollView);
			}
			ScrollView = (GameObject)Instantiate(ScrollAreaPrefab, Vector3.zero, Quaternion.identity);
			ScrollView.transform.parent = section.transform;
			
			ScrollableArea = ScrollView.GetComponent<tk2dUIScrollableArea>();
			ViewToDraw = ScrollView.transform.GetChild(0).gameObject;
			
			ScrollableArea.OnScroll += ScrollViewOnScroll;


			
		} // InitScrollArea
			
		public void DrawView() {
			
			// Starting at -200 puts the first label at y = 200; each label adds 100 and each row
			// adds 140. With 2 current rows: label at 200, rows at 100 and -40, length 180. The
			// waiting label then sits at -180 and, with 1 row, the completed label at -420.
			ScrollableArea.ContentLength = -200;
			float contentLength = ScrollableArea.ContentLength;
			
			Vector3 position = new Vector3 (-139, -contentLength, -1);


			if (currentArray != null && currentArray.Count > 0) {
			currentLabel = (GameObject)Instantiate(FightLogLabel, gameObject.transform.position, Quaternion.identity);
			currentLabel.GetComponent<FightLogLabelSectionPrefab>().SetLabel(LanguageManager.Instance.GetTextValue("FightLog.tactical.currentSection"));
			currentLabel.transform.parent = ViewToDraw.transform;
			currentLabel.transform.localPosition = position;
			
			
			contentLength = ScrollableArea.ContentLength;
			ScrollableArea.ContentLength = contentLength + 100;
			
				DrawSection1();
			}
			
			
		// Each later label reads the running length, so it lands just below whatever was drawn
		// before; an empty earlier section leaves no gap.
		if (waitingArray != null && waitingArray.Count > 0) {
			
			waitingLabel = (GameObject)Instantiate(FightLogLabel, gameObject.transform.position, Quaternion.identity);
			waitingLabel.GetComponent<FightLogLabelSectionPrefab>().SetLabel(LanguageManager.Instance.GetTextValue("FightLog.tactical.waitingSection"));
			
			contentLength = ScrollableArea.ContentLength;
			position.y =  -contentLength;
			waitingLabel.transform.parent = ViewToDraw.transform;
			waitingLabel.transform.localPosition = position;
			ScrollableArea.ContentLength = contentLength + 100;
			
			DrawSection2();
		}
			

			
			
			if (completedArray != null && completedArray.Count > 0) {

			completedLabel = (GameObject)Instantiate(FightLogLabel, gameObject.transform.position, Quaternion.identity);
			completedLabel.GetComponent<FightLogLabelSectionPrefab>().SetLabel(LanguageManager.Instance.GetTextValue("FightLog.tactical.completedSection"));
			
			contentLength = ScrollableArea.ContentLength;
			position.y =  -contentLength;
			completedLabel.transform.parent = ViewToDraw.transform;
			completedLabel.transform.localPosition = position;
			ScrollableArea.ContentLength = contentLength + 100;
			
			
			DrawSection3();
			
			}
		}
		
		/// <summary>
		/// Places current rows 140 apart, starting at minus the current ContentLength, then
		/// advances ContentLength past them so the next label starts below.
		/// </summary>
		private void DrawSection1() {
			float contentLength = ScrollableArea.ContentLength;
			for (int i = 0; i < currentArray.Count; i++) {
				Vector3 position = new Vector3 (0, -contentLength + (-140 * i), -2);

				GameObject gameObj = (GameObject)Instantiate(FightLogButton, gameObject.transform.position, Quaternion.identity);
				
				JSONNode jsonBox = currentArray[i];
				gameObj.GetComponent<FightLogButtonPrefab>().SetBox(jsonBox, "current");
				gameObj.GetComponent<FightLogButtonPrefab>().updateAvailable = CountRefreshActions;
				
				gameObj.transform.parent = ViewToDraw.transform;
				gameObj.transform.localPosition = position;
				
				// Tapping a current row goes through ButtonCurrentOnClick, which may open the
				// fight.
				gameObj.GetComponent<tk2dUIItem>().OnClickUIItem += ButtonCurrentOnClick;
			}
			contentLength = ScrollableArea.ContentLength;
			ScrollableArea.ContentLength = contentLength + (140 * currentArray.Count);
		}
		
		/// <summary>
		/// Uses the same layout for waiting entries, tagged "waiting" and wired to
		/// ButtonWaitingOnClick.
		/// </summary>
		private void DrawSection2() {
			float contentLength = ScrollableArea.ContentLength;
			for (int i = 0; i < waitingArray.Count; i++) {
				Vector3 position = new Vector3 (0, -contentLength + (-140 * i), -2);

				GameObject gameObj = (GameObject)Instantiate(FightLogButton, gameObject.transform.position, Quaternion.identity);
				
				JSONNode jsonBox = waitingArray[i];
				gameObj.GetComponent<FightLogButtonPrefab>().SetBox(jsonBox, "waiting");
				
				gameObj.GetComponent<FightLogButtonPrefab>().updateAvailable = CountRefreshActions;
				
				gameObj.transform.parent = ViewToDraw.transform;
				gameObj.transform.localPosition = position;
				
				gameObj.GetComponent<tk2dUIItem>().OnClickUIItem += ButtonWaitingOnClick;
			}
			contentLength = ScrollableArea.ContentLength;
			ScrollableArea.ContentLength = contentLength + (140 * waitingArray.Count);
		}
		
		/// <summary>
		/// Uses the same layout for completed entries, tagged "completed" and wired to
		/// ButtonCompletedOnClick.
		/// </summary>
		private void DrawSection3() {
			float contentLength = ScrollableArea.ContentLength;
			for (int i = 0; i < completedArray.Count; i++) {
				Vector3 position = new Vector3 (0, -contentLength + (-140 * i), -2);

				GameObject gameObj = (GameObject)Instantiate(FightLogButton, gameObject.transform.position, Quaternion.identity);
				
				JSONNode jsonBox = completedArray[i];
				gameObj.GetComponent<FightLogButtonPrefab>().SetBox(jsonBox, "completed");
				
				gameObj.transform.parent = ViewToDraw.transform;
				gameObj.transform.localPosition = position;
				
				gameObj.GetComponent<tk2dUIItem>().OnClickUIItem += ButtonCompletedOnClick;
			}
			contentLength = ScrollableArea.ContentLength;
			ScrollableArea.ContentLength = contentLength + (140 * completedArray.Count);
		}
		

		private void FindOpponentOnClick(tk2dUIItem itemSelected) {
			// Shows the opponent search view and hides this one, whose OnDisable then destroys the
			// list.
			ViewFindOpponents.SetActive(true);
			gameObject.SetActive (false);
		}
		
		private void CurrentBtnOnClick(tk2dUIItem btn) {
			// With no drawn current section there is nothing to jump to.
			if (currentLabel == null) {
				return;
			}
			CurrentBtn.gameObject.GetComponent<tk2dSprite>().SetSprite("ex-btn-small-active");
			WaitingBtn.gameObject.GetComponent<tk2dSprite>().SetSprite("ex-btn-small-enabled");
			CompletedBtn.gameObject.GetComponent<tk2dSprite>().SetSprite("ex-btn-small-enabled");
			
			
			// Current is always the first section, so its tab scrolls back to the top.
			ViewToDraw.transform.localPosition = new Vector3(0, 0, 0);
		}
		
		
		private void WaitingBtnOnClick(tk2dUIItem btn) {
			if (waitingLabel == null) {
				return;
			}
			CurrentBtn.gameObject.GetComponent<tk2dSprite>().SetSprite("ex-btn-small-enabled");
			WaitingBtn.gameObject.GetComponent<tk2dSprite>().SetSprite("ex-btn-small-active");
			CompletedBtn.gameObject.GetComponent<tk2dSprite>().SetSprite("ex-btn-small-enabled");
			
	
			// Moves the view so the waiting label sits near the top: a label at y = -180 puts the
			// view at y = 380.
			ViewToDraw.transform.localPosition = new Vector3(0, -(waitingLabel.transform.localPosition.y) + 200, 0);
		}
		
		private void CompletedBtnOnClick(tk2dUIItem btn) {
			
			if (completedLabel == null) {
				return;
			}
			CurrentBtn.gameObject.GetComponent<tk2dSprite>().SetSprite("ex-btn-small-enabled");
			WaitingBtn.gameObject.GetComponent<tk2dSprite>().SetSprite("ex-btn-small-enabled");
			CompletedBtn.gameObject.GetComponent<tk2dSprite>().SetSprite("ex-btn-small-active");
			


			// Same jump for completed: a label at y = -420 puts the view at y = 620.
			ViewToDraw.transform.localPosition = new Vector3(0, -(completedLabel.transform.localPosition.y) + 200, 0);
		}
		
		
		private void FightLogReady(JSONNode log) {
			// Here the log arrives as the event argument, and all three arrays are replaced on
			// every response, including refreshes.
			currentArray = log["current"];
			waitingArray = log["waiting"];
			completedArray = log["completed"];

			// Highlights only the first non-empty section, checked in current, waiting, completed
			// order.
			if (currentArray != null && currentArray.Count > 0){
				CurrentBtn.gameObject.GetComponent<tk2dSprite>().SetSprite("ex-btn-small-active");
			}
			else if (waitingArray != null && waitingArray.Count > 0){
				WaitingBtn.gameObject.GetComponent<tk2dSprite>().SetSprite("ex-btn-small-active");
			}
			else if (completedArray != null && completedArray.Count > 0){
				CompletedBtn.gameObject.GetComponent<tk2dSprite>().SetSprite("ex-btn-small-active");
			}
			DrawView();
			
		}
		private void FightLogError(string err) {
			Debug.Log("error " + err);
		}
		
		private void ButtonCurrentOnClick(tk2dUIItem itemSelectes) {
			// Ignores taps that end a scroll gesture.
			if (isScrolling) {
				return;
			}
			// A row whose playTimeout has run out while blockTimeout is still positive cannot be
			// opened.
			if (itemSelectes.GetComponent<FightLogButtonPrefab>().playTimeout <= 0f && itemSelectes.GetComponent<FightLogButtonPrefab>().blockTimeout > 0f) {
				return;
			}
			// Rows with playTimeout below -604800 are ignored here; the completed handler shows a
			// notice for the same case instead.
			if (itemSelectes.GetComponent<FightLogButtonPrefab>().playTimeout < -604800f) {
				return;
			}

			int pId = itemSelectes.GetComponent<FightLogButtonPrefab>().GetPVP();
			// Copies the row's automatic-response setting to the PvP service, selects the fight
			// and loads the FightPvP scene; current fights pass true to SetIdPVP.
			Singleton<Manager>.Instance.fightPvP.buildAndSendAutomaticResponse = itemSelectes.GetComponent<FightLogButtonPrefab>().automaticResponseEnabled;
			Singleton<Manager>.Instance.fightPvP.SetIdPVP(pId, true);
			Singleton<Manager>.Instance.LoadSceneAsync("FightPvP");
						
		}

		private void ButtonWaitingOnClick(tk2dUIItem itemSelectes) {
		}
		
		private void ButtonCompletedOnClick(tk2dUIItem itemSelectes) {
			if (isScrolling) {
				return;
			}
			// Old completed fights get a tips notice instead of a replay.
			if (itemSelectes.GetComponent<FightLogButtonPrefab>().playTimeout < -604800f) {
				Singleton<Manager>.Instance.popup.ShowPopupPushNotification (LanguageManager.Instance.GetTextValue("FightLog.tactical.replayNotAvailable"), "tips");
				return;
			}
			// Completed fights pass false to SetIdPVP; otherwise the hand-off matches a current
			// row.
			int pId = itemSelectes.GetComponent<FightLogButtonPrefab>().GetPVP();
			Singleton<Manager>.Instance.fightPvP.buildAndSendAutomaticResponse = itemSelectes.GetComponent<FightLogButtonPrefab>().automaticResponseEnabled;
			Singleton<Manager>.Instance.fightPvP.SetIdPVP(pId, false);
			Singleton<Manager>.Instance.LoadSceneAsync("FightPvP");
			
			}
		
		private void RefreshButtonOnClick() {
			// Clears all drawn rows and labels, then requests fresh counters and a new log; the
			// ready event redraws, and DrawView resets ContentLength itself.
			refreshCount = 0;
			CurrentBtn.gameObject.GetComponent<tk2dSprite>().SetSprite("ex-btn-small-enabled");
			WaitingBtn.gameObject.GetComponent<tk2dSprite>().SetSprite("ex-btn-small-enabled");
			CompletedBtn.gameObject.GetComponent<tk2dSprite>().SetSprite("ex-btn-small-enabled");
			foreach (Transform child in ViewToDraw.transform) {
				Destroy(child.gameObject);
			}
			Singleton<Manager>.Instance.user.UpdateCounters();
			Singleton<Manager>.Instance.fightPvP.GetFightLog();
			
		}
		
		
		private void CountRefreshActions() {
			refreshCount++;
		}
		
		private void ScrollViewOnScroll(tk2dUIScrollableArea scrollArea) {
			isScrolling = true;
	
	
		} // ScrollViewOnScroll
			
		/// <summary>
		/// Waits 0.2 seconds before clearing isScrolling; Update starts another one on every frame
		/// that the flag is still set.
		/// </summary>
		private IEnumerator BlockScrollForSeconds() {
			yield return new WaitForSeconds(0.2f);
			isScrolling = false;


		}
		
	}
}
