/*
 * Shows the ambush fight log as one scrolling list: a defense section, then an attack section,
 * each made of a header label and one row per entry, drawn only when that section is not empty.
 * The first Update asks the ambush fight service for the log. The service's ready event fills the
 * two arrays, and DrawView then lays out labels and rows by growing the scroll area's
 * ContentLength as it goes. The scroll view is rebuilt in every OnEnable and destroyed in
 * OnDisable, so cached arrays are redrawn when the screen comes back. Any scroll makes row taps
 * ignored for a short delay.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using SimpleJSON;

namespace TordaRo
{

     public class FightLogAmbushSceneController : MonoBehaviour {
			
	/// <summary>
	/// Row prefab, cloned once per log entry; each clone must carry FightLogAmbushButtonPrefab and
	/// tk2dUIItem, which the section drawers fetch.
	/// </summary>
	public GameObject FightLogButton;
		public GameObject FightLogLabel;
		/// <summary>
		/// Cloned afresh by InitScrollArea; its first child becomes ViewToDraw, the container that
		/// every label and row is parented to.
		/// </summary>
		public GameObject ScrollAreaPrefab;
		private GameObject ScrollView;
		private GameObject ViewToDraw;
		private tk2dUIScrollableArea ScrollableArea;
		
		/// <summary>
		/// Parent for each cloned scroll area.
		/// </summary>
		public GameObject section;
		public GameObject ViewFindOpponents;


		public tk2dUIItem btnFindOpponent;

		public tk2dUIItem AttackBtn;
		public tk2dUIItem DefenseBtn;
		/// <summary>
		/// Filled from the "attacker" and "defender" keys of the fetched log; both stay null until
		/// the first FightLogReady.
		/// </summary>
		private JSONNode attackArray;
		private JSONNode defenseArray;
		/// <summary>
		/// Section headers that the tab buttons use as scroll targets; a tab does nothing while its
		/// label is null or destroyed.
		/// </summary>
		private GameObject attackLabel;
		private GameObject defenseLabel;
		
		public tk2dUIItem refreshButton;
		/// <summary>
		/// Reset on refresh and raised by each row through its updateAvailable callback.
		/// </summary>
		private int refreshCount;
		
		/// <summary>
		/// Set by any scroll and cleared later by BlockScrollForSeconds; row taps are ignored
		/// meanwhile, so dragging the list does not open a profile.
		/// </summary>
		private bool isScrolling;
		
	    /// <summary>
	    /// Starts true so the first Update fetches the log; it is cleared before the request so the
	    /// fetch is sent once per component instance.
	    /// </summary>
	    private bool updateData = true;

	
		 void Start () {

			// Both tabs start with the idle sprite; FightLogReady later marks the first non-empty
			// section active.
			DefenseBtn.gameObject.GetComponent<tk2dSprite>().SetSprite("ex-btn-small-enabled");
			AttackBtn.gameObject.GetComponent<tk2dSprite>().SetSprite("ex-btn-small-enabled");

}

	
		void OnEnable() {
			Singleton<Manager>.Instance.fightAmbush.FightLogDataReady += FightLogReady;
			Singleton<Manager>.Instance.fightAmbush.FightLogDataError += FightLogError;


			btnFindOpponent.OnClickUIItem += FindOpponentOnClick;
			AttackBtn.OnClickUIItem += AttackBtnOnClick;
			DefenseBtn.OnClickUIItem += DefenseBtnOnClick;
				
			refreshButton.OnClick += RefreshButtonOnClick;
			
			
			// A new scroll area is needed on each enable because OnDisable destroys the previous
			// one.
			InitScrollArea();
			
			ScrollableArea.OnScroll += ScrollViewOnScroll;
			
			// When the screen returns after the log has loaded, the cached arrays are redrawn
			// instead of fetched again; before the first response defenseArray is null, so nothing
			// is drawn.
			if (!updateData && defenseArray != null) {
				DrawView();
			}

				
			
				
			}
		void OnDisable() {
			Singleton<Manager>.Instance.fightAmbush.FightLogDataReady -= FightLogReady;
			Singleton<Manager>.Instance.fightAmbush.FightLogDataError -= FightLogError;


			btnFindOpponent.OnClickUIItem -= FindOpponentOnClick;
			AttackBtn.OnClickUIItem -= AttackBtnOnClick;
			DefenseBtn.OnClickUIItem -= DefenseBtnOnClick;
				

			refreshButton.OnClick -= RefreshButtonOnClick;
			ScrollableArea.OnScroll -= ScrollViewOnScroll;
			// Destroying the scroll view also removes every label and row under it, so the next
			// OnEnable starts empty.
			Destroy(ScrollView);

			}
		
	        void Update() {
			// While the flag is set, a coroutine is started that clears it 0.2 seconds later.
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
				Singleton<Manager>.Instance.fightAmbush.GetFightLog();
			}
		    }
		
		/// <summary>
		/// Replaces any existing scroll view with a new clone under section, then caches its
		/// scrollable area and its first child, which DrawView and the tab buttons rely on.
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
			
			// Layout starts at -200, so the first label sits at y = 200. Each label adds 100 and
			// each row adds 140, and every piece is placed at minus the running length. With 3
			// defense rows, the label is at 200, the rows at 100, -40 and -180, and the attack
			// label lands at -320.
			ScrollableArea.ContentLength = -200;
			float contentLength = ScrollableArea.ContentLength;
			
			Vector3 position = new Vector3 (-139, -contentLength, -1);
			


			// Both arrays must already be set, so this is reached only after FightLogReady.
			if (defenseArray.Count > 0) {
				defenseLabel = (GameObject)Instantiate(FightLogLabel, gameObject.transform.position, Quaternion.identity);
				defenseLabel.GetComponent<FightLogLabelSectionPrefab>().SetLabel(LanguageManager.Instance.GetTextValue("FightLog.ambush.defenseTab"));
				defenseLabel.transform.parent = ViewToDraw.transform;
				// localPosition is set after parenting, so the value is applied in the view's
				// space.
				defenseLabel.transform.localPosition = position;
				
				
				contentLength = ScrollableArea.ContentLength;
				ScrollableArea.ContentLength = contentLength + 100;
				
				DrawSection1();
			}
			
			
			if (attackArray.Count > 0) {
				attackLabel = (GameObject)Instantiate(FightLogLabel, gameObject.transform.position, Quaternion.identity);
				attackLabel.GetComponent<FightLogLabelSectionPrefab>().SetLabel(LanguageManager.Instance.GetTextValue("FightLog.ambush.attackTab"));
				
				contentLength = ScrollableArea.ContentLength;
				position.y = -contentLength;
				attackLabel.transform.parent = ViewToDraw.transform;
				attackLabel.transform.localPosition = position;
				ScrollableArea.ContentLength = contentLength + 100;
				
				DrawSection2();
			}
			

	  	}
		
		/// <summary>
		/// Places one row per defense entry, starting at minus the current ContentLength and
		/// stepping 140 down, then advances ContentLength past them so the next section starts
		/// below.
		/// </summary>
		private void DrawSection1() {
			float contentLength = ScrollableArea.ContentLength;
			for (int i = 0; i < defenseArray.Count; i++) {
				Vector3 position = new Vector3 (0, -contentLength + (-140 * i), -2);

				GameObject gameObj = (GameObject)Instantiate(FightLogButton, gameObject.transform.position, Quaternion.identity);
				
				JSONNode jsonBox = defenseArray[i];
				gameObj.GetComponent<FightLogAmbushButtonPrefab>().SetBox(jsonBox, "ambush-defense");
				
				gameObj.GetComponent<FightLogAmbushButtonPrefab>().updateAvailable = CountRefreshActions;
				
				gameObj.transform.parent = ViewToDraw.transform;
				gameObj.transform.localPosition = position;
				
				// Tapping a row opens that player's profile through ButtonDefenseOnClick.
				gameObj.GetComponent<tk2dUIItem>().OnClickUIItem += ButtonDefenseOnClick;
			}
			contentLength = ScrollableArea.ContentLength;
			ScrollableArea.ContentLength = contentLength + (140 * defenseArray.Count);
		}
		
		/// <summary>
		/// Uses the same layout as DrawSection1 for attack entries, tagged "ambush-attack" and
		/// wired to ButtonAttackOnClick.
		/// </summary>
		private void DrawSection2() {
			float contentLength = ScrollableArea.ContentLength;
			for (int i = 0; i < attackArray.Count; i++) {
				Vector3 position = new Vector3 (0, -contentLength + (-140 * i), -2);

				GameObject gameObj = (GameObject)Instantiate(FightLogButton, gameObject.transform.position, Quaternion.identity);
				
				JSONNode jsonBox = attackArray[i];
				gameObj.GetComponent<FightLogAmbushButtonPrefab>().SetBox(jsonBox, "ambush-attack");
				
				gameObj.GetComponent<FightLogAmbushButtonPrefab>().updateAvailable = CountRefreshActions;
				
				gameObj.transform.parent = ViewToDraw.transform;
				gameObj.transform.localPosition = position;
				
				gameObj.GetComponent<tk2dUIItem>().OnClickUIItem += ButtonAttackOnClick;
			}
			contentLength = ScrollableArea.ContentLength;
			ScrollableArea.ContentLength = contentLength + (140 * attackArray.Count);
		}
		

		private void FindOpponentOnClick(tk2dUIItem itemSelected) {
			// Tells the shared opponent search view to look for ambush opponents before showing
			// it; deactivating this object then runs OnDisable, which tears down the list.
			ViewFindOpponents.GetComponent<ViewFindOpponentsController>().isAmbushOpponent = true;
			ViewFindOpponents.SetActive(true);
			gameObject.SetActive (false);
		}
		
		private void DefenseBtnOnClick(tk2dUIItem btn) {
			// With no drawn defense section there is nothing to jump to.
			if (defenseLabel == null) {
				return;
			}
			DefenseBtn.gameObject.GetComponent<tk2dSprite>().SetSprite("ex-btn-small-active");
			AttackBtn.gameObject.GetComponent<tk2dSprite>().SetSprite("ex-btn-small-enabled");
			
			
			// Defense is always drawn first, so its tab scrolls back to the top.
			ViewToDraw.transform.localPosition = new Vector3(0, 0, 0);
		}
		
		
		private void AttackBtnOnClick(tk2dUIItem btn) {
			if (attackLabel == null) {
				return;
			}
			DefenseBtn.gameObject.GetComponent<tk2dSprite>().SetSprite("ex-btn-small-enabled");
			AttackBtn.gameObject.GetComponent<tk2dSprite>().SetSprite("ex-btn-small-active");
			


			// Moves the view so the attack label sits near the top: with the label at y = -320,
			// the view goes to y = 520.
			ViewToDraw.transform.localPosition = new Vector3(0, -(attackLabel.transform.localPosition.y) + 200, 0);
		}
		
		
		private void FightLogReady() {
			// Reads the log from the service's field rather than from an event argument; the
			// arrays are replaced on every response, including refreshes.
			JSONNode log = Singleton<Manager>.Instance.fightAmbush.fightlog;
			attackArray = log["attacker"];
			defenseArray = log["defender"];

			// Only one tab is highlighted: defense if it has entries, otherwise attack.
			if (defenseArray.Count > 0){
				DefenseBtn.gameObject.GetComponent<tk2dSprite>().SetSprite("ex-btn-small-active");
			}
			else if (attackArray.Count > 0){
				AttackBtn.gameObject.GetComponent<tk2dSprite>().SetSprite("ex-btn-small-active");
			}
			DrawView();
			
		}
		private void FightLogError(string err) {
		}
		
		private void ButtonAttackOnClick(tk2dUIItem itemSelectes) {
			// Ignores taps that end a scroll gesture.
			if (isScrolling) {
				return;
			}
			// Both row handlers open the same user profile popup for the row's user id.
			int idUser = itemSelectes.GetComponent<FightLogAmbushButtonPrefab>().GetIdUser();
			Singleton<Manager>.Instance.popup.ShowPopupUserProfile(idUser, true, true);			
		}

		private void ButtonDefenseOnClick(tk2dUIItem itemSelectes) {
			if (isScrolling) {
				return;
			}
			int idUser = itemSelectes.GetComponent<FightLogAmbushButtonPrefab>().GetIdUser();
			Singleton<Manager>.Instance.popup.ShowPopupUserProfile(idUser, true, true);		
		}
		
		private void RefreshButtonOnClick() {
			// Clears all drawn rows and labels, then requests fresh counters and a new log; the
			// ready event redraws, and DrawView resets ContentLength itself.
			refreshCount = 0;
			DefenseBtn.gameObject.GetComponent<tk2dSprite>().SetSprite("ex-btn-small-enabled");
			AttackBtn.gameObject.GetComponent<tk2dSprite>().SetSprite("ex-btn-small-enabled");
			foreach (Transform child in ViewToDraw.transform) {
				Destroy(child.gameObject);
			}
			Singleton<Manager>.Instance.user.UpdateCounters();
			Singleton<Manager>.Instance.fightAmbush.GetFightLog();
			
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
