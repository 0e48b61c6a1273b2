/*
 * Switches between the leaderboard scroll view and the bloodline balance view, keeping only one of
 * them active. It also holds the family id and period that the child views read when they are
 * enabled. The back button loads the previous scene unless a popup is open.
 */
using UnityEngine;

namespace TordaRo
{
	public class ViewLeaderboardController : MonoBehaviour 
	{	
		public GameObject ViewLeaderboardBloodline;
		public GameObject ViewLeaderboardScroll;
		public int currentIdFamily = 0;
		private bool backToDashboard = false;

		public string globalLeaderboardPeriod = "weekly";

		void Update() {
			if (Singleton<Manager>.Instance.BackButtonPressed() && !Singleton<Manager>.Instance.popup.isPopupOpened()) {
				Singleton<Manager>.Instance.LoadPreviusSceneAsync();			
				return;
			}
		}

		void OnEnable()
		{	
			this.ViewLeaderboardScroll.SetActive(true);
			this.ViewLeaderboardBloodline.SetActive(false);
		}

		public void ShowLeaderboard(int idFamily)
		{
			// The id is stored before the scroll view is activated, because the table's OnEnable
			// reads currentIdFamily.
			this.currentIdFamily = idFamily;
			this.ViewLeaderboardBloodline.SetActive(false);
			this.ViewLeaderboardScroll.SetActive(true);
		}

		public void ShowBalance()
		{
			this.ViewLeaderboardScroll.SetActive(false);
			this.ViewLeaderboardBloodline.SetActive(true);
		}

		public void ShowUserInfoForUser(int idUser)
		{
			Singleton<Manager>.Instance.popup.ShowPopupUserProfile(idUser, false, false);
		}

	}
}
