/*
 * Fills the scrolled leaderboard table for the global board or a family board, in the all-time or
 * weekly period. Each enable reads the family id from the root controller, subscribes to the
 * parent scroll area and requests the global board for the controller's current period. Awake
 * assigns LeaderboardReady as the leaderboard's single ready callback. When data arrives, the
 * header switches to either the tournament countdown or the global title, and DrawTable rebuilds
 * one 100-unit cell per entry. Scroll events set isScrolling so that a tap made during a drag does
 * not open a profile.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using SimpleJSON;

namespace TordaRo
{

	public class ViewLeaderboardGlobalAndFamily : MonoBehaviour 
	{	

		public ViewLeaderboardController viewLeaderboardController;
		public tk2dTextMesh txtFamily;

		public GameObject btnBalance;
		public GameObject btnAlltime;
		public GameObject btnTournament;
		public tk2dUIItem btnPastTournament;
		
		public GameObject headerTournament;
		public tk2dTextMesh tournamentTimeout;

		public GameObject cellPrefab;

		public int idFamily = 0;
		private bool isScrolling = false;
		
		private DateTime nextTournament;
		private ArrayList cells = new ArrayList();

		void Awake() 
		{
			btnBalance.GetComponent<tk2dUIItem>().OnClick += BalanceLeaderboardOnClick;
			btnAlltime.GetComponent<tk2dUIItem>().OnClickUIItem += AlltimeLeaderboardOnClick;
			btnTournament.GetComponent<tk2dUIItem>().OnClickUIItem += WeeklyLeaderboardOnClick;
			btnPastTournament.OnClick += PastTournamentClick;
			Singleton<Manager>.Instance.leaderboard.LeaderboardReady = LeaderboardReady;
		}

		void OnEnable()
		{	
			txtFamily.gameObject.SetActive(false);
			headerTournament.SetActive(false);
			transform.parent.GetComponent<tk2dUIScrollableArea>().OnScroll += ScrollViewOnScroll;
			this.idFamily = this.transform.root.GetComponent<ViewLeaderboardController>().currentIdFamily;
			Singleton<Manager>.Instance.leaderboard.GetLeaderboardGlobal(viewLeaderboardController.globalLeaderboardPeriod);
		}

		void OnDisable()
		{
			transform.parent.GetComponent<tk2dUIScrollableArea>().OnScroll -= ScrollViewOnScroll;
			cleanTable();
		}

		void Update() 
		{
			if(this.isScrolling)
			{
				// While the flag holds, a new 0.2 s coroutine starts every frame. The first one to
				// finish clears the flag, so taps are ignored until about 0.2 s after scrolling
				// starts or resumes.
				StartCoroutine(this.BlockScrollForSeconds());
			}
		}

		void DrawTable(JSONNode data)
		{
			var lenght = data.Count; 
			// The content length is 100 units per row; for example, 25 entries give 2500.
			this.transform.parent.GetComponent<tk2dUIScrollableArea>().ContentLength = 100 * lenght;

			cleanTable();
			// cleanTable only destroys the objects, so the list is replaced here to drop the old
			// references.
			cells = new ArrayList(lenght);
			
			for(int i = 0; i<lenght; i++)
			{
				GameObject cell = (GameObject) Instantiate(cellPrefab, new Vector3(this.transform.position.x, this.transform.position.y,this.transform.position.z), Quaternion.identity);
				cell.transform.parent = gameObject.transform;
				// Row i sits 100 world units below this object, at z=-1.
				cell.transform.position = new Vector3(this.transform.position.x, this.transform.position.y - (i*100),-1);
				// The player's own row gets no click handler, so tapping it does nothing.
				if(data[i]["id_user"].AsInt != Singleton<Manager>.Instance.user.getUserId())
					cell.GetComponent<tk2dUIItem>().OnClickUIItem += CellOnClick;
				cell.GetComponent<CellTableNormalPrefab>().SetCellWithData(data, i);
				cells.Add(cell);
			}
			this.transform.localPosition = new Vector3(0, 0, -1);
		}

		void cleanTable()
		{
			foreach(GameObject c in cells)
			{
				Destroy(c);
			}
		}

		private void AlltimeLeaderboardOnClick(tk2dUIItem clickedUIItem)
		{
			viewLeaderboardController.globalLeaderboardPeriod = "";
			btnTournament.GetComponent<tk2dSprite>().SetSprite("ex-btn-small-enabled");
			btnAlltime.GetComponent<tk2dSprite>().SetSprite("ex-btn-small-active");
			// A nonzero family id means a family board is shown, so the family endpoint is queried
			// with the same period.
			if(this.idFamily != 0)
			{
				Singleton<Manager>.Instance.leaderboard.GetLeaderboardFamily("", this.idFamily);
			}
			else
			{
				Singleton<Manager>.Instance.leaderboard.GetLeaderboardGlobal("");
			}
		}

		private void WeeklyLeaderboardOnClick(tk2dUIItem clickedUIItem)
		{
			GA.API.Design.NewEvent("Tournament:showLeaderboard");
			viewLeaderboardController.globalLeaderboardPeriod = "weekly";
			btnTournament.GetComponent<tk2dSprite>().SetSprite("ex-btn-small-active");
			btnAlltime.GetComponent<tk2dSprite>().SetSprite("ex-btn-small-enabled");
			if(this.idFamily != 0)
			{
				Singleton<Manager>.Instance.leaderboard.GetLeaderboardFamily("weekly", this.idFamily);
			}
			else
			{
				Singleton<Manager>.Instance.leaderboard.GetLeaderboardGlobal("weekly");
			}
		}

		private void BalanceLeaderboardOnClick()
		{
			// The period is cleared before the root controller hides this table and shows the
			// balance view.
			viewLeaderboardController.globalLeaderboardPeriod = "";
			btnTournament.GetComponent<tk2dSprite>().SetSprite("ex-btn-small-enabled");
			btnAlltime.GetComponent<tk2dSprite>().SetSprite("ex-btn-small-enabled");
			btnBalance.GetComponent<tk2dSprite>().SetSprite("ex-btn-small-active");
			viewLeaderboardController.ShowBalance();
		}

		private void PastTournamentClick()
		{
			Singleton<Manager>.Instance.popup.ShowPopupWeeklyReward();
		}

		private void CellOnClick(tk2dUIItem clickedUIItem)
		{
			if(isScrolling)
			{
				return;
			}
			var idUser = clickedUIItem.GetComponent<CellTableNormalPrefab>().idUser;
			this.transform.root.gameObject.GetComponent<ViewLeaderboardController>().ShowUserInfoForUser(idUser);
		}

		void ScrollViewOnScroll(tk2dUIScrollableArea scrollArea)
		{
			isScrolling = true;
		}

		IEnumerator BlockScrollForSeconds()
		{
			yield return new WaitForSeconds(0.2f);
			isScrolling = false;
		}

		void LeaderboardReady(JSONNode dataJson)
		{
			if(viewLeaderboardController.globalLeaderboardPeriod == "weekly")
			{
				txtFamily.gameObject.SetActive(false);
				headerTournament.SetActive(true);
				// The countdown starts only if a reward time was stored. CancelInvoke stops a
				// previous repeating timer first, so reloads do not stack several timers.
				if(PlayerPrefs.GetString("nextWeeklyRewardTime").Length > 0)
				{
					nextTournament = DateTime.Parse(PlayerPrefs.GetString("nextWeeklyRewardTime"));
					CancelInvoke("UpdateTournamentTimer");
					InvokeRepeating("UpdateTournamentTimer", 0f, 1);
				}
			}
			else
			{
				txtFamily.gameObject.SetActive(true);
				headerTournament.SetActive(false);
				txtFamily.text = LanguageManager.Instance.GetTextValue("Leaderboard.globalLeaderboard.title");
			}
			DrawTable(dataJson);
		}

		private void UpdateTournamentTimer()
		{
		    var diff = nextTournament.Subtract(DateTime.Now);
			if(diff.TotalSeconds > 0)
			{
				// For example, 1 day 2 h 5 min 9 s left renders as 1d 02h 05' 09''.
				tournamentTimeout.text = diff.Days + "d " + diff.Hours.ToString("D2") + "h " + diff.Minutes.ToString("D2")  + "\' " + diff.Seconds.ToString("D2")  + "\'\'";
			}
			else
			{
				// Once the time has passed the label is blanked, but the repeating invoke keeps
				// running.
				tournamentTimeout.text = "";
			}
		}

	}    
}
