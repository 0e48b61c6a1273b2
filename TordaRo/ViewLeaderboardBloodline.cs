/*
 * Runs the bloodline balance tab of the leaderboard with three tab buttons that swap sprites. The
 * all-time and tournament tabs also set the root ViewLeaderboardController's period and hand
 * control back to its scroll view. Start assigns the leaderboard's bloodline ready callback with
 * "=", so it replaces any earlier handler rather than adding one. Update requests the data, and
 * the callback passes the returned JSON to DrawView. OnEnable honours a pending
 * typeLeaderboardToLoad request of "weekly" or "global" once and clears it, so later enables fall
 * back to the balance tab.
 */
using UnityEngine;
using SimpleJSON;

namespace TordaRo
{
	public class ViewLeaderboardBloodline : MonoBehaviour 
	{	

		public tk2dUIItem btnBalance;
		public tk2dUIItem btnGlobalAllTime;
		public tk2dUIItem btnTournament;

		public GameObject objBloodLineBalance;

		public bool updateAvailable = true;

		void Start() 
		{
			btnBalance.OnClick += BtnBalanceOnClick;
			btnGlobalAllTime.OnClick += BtnBalanceAllTimeOnClick;
			btnTournament.OnClick += BtnTournamentOnClick;
			Singleton<Manager>.Instance.leaderboard.LeaderboardBloodlineReady = LeaderboardBloodlineReady;
		}

		void OnEnable()
		{
			updateAvailable = true;
			// Any other value, including an empty string, selects the balance tab and leaves the
			// field unchanged.
			if(Singleton<Manager>.Instance.leaderboard.typeLeaderboardToLoad == "weekly")
			{
				this.BtnTournamentOnClick();
				Singleton<Manager>.Instance.leaderboard.typeLeaderboardToLoad = "";
			}
			else if(Singleton<Manager>.Instance.leaderboard.typeLeaderboardToLoad == "global")
			{
				this.BtnBalanceAllTimeOnClick();
				Singleton<Manager>.Instance.leaderboard.typeLeaderboardToLoad = "";
			}
			else
			{
				this.BtnBalanceOnClick();
			}
		}

		/// <summary>
		/// This fetches once per enable cycle: OnEnable sets the flag, the first frame clears it.
		/// </summary>
		void Update()
		{
			if(!updateAvailable)
			{
				return;
			}
			updateAvailable = false;

			Singleton<Manager>.Instance.leaderboard.GetLeaderboardBloodline();
		}

		void DrawView(JSONNode dataJson)
		{
			// The balance object is switched off before its ViewBloodlineBalance is told to draw
			// the data.
			objBloodLineBalance.SetActive(false);
			objBloodLineBalance.GetComponent<ViewBloodlineBalance>().DrawBloodline(dataJson);
		}

		private void BtnBalanceOnClick()
		{
			this.btnBalance.GetComponent<tk2dSprite>().SetSprite("ex-btn-small-active");
			this.btnGlobalAllTime.GetComponent<tk2dSprite>().SetSprite("ex-btn-small-enabled");
			this.btnTournament.GetComponent<tk2dSprite>().SetSprite("ex-btn-small-enabled");
		}

		private void BtnBalanceAllTimeOnClick()
		{
			// ShowLeaderboard(0) also resets the family id to 0, so this tab always returns to the
			// global board.
			this.transform.root.GetComponent<ViewLeaderboardController>().globalLeaderboardPeriod = "";
			this.transform.root.GetComponent<ViewLeaderboardController>().ShowLeaderboard(0);
			this.btnBalance.GetComponent<tk2dSprite>().SetSprite("ex-btn-small-enabled");
			this.btnGlobalAllTime.GetComponent<tk2dSprite>().SetSprite("ex-btn-small-active");
			this.btnTournament.GetComponent<tk2dSprite>().SetSprite("ex-btn-small-enabled");
		}

		private void BtnTournamentOnClick()
		{
			this.transform.root.GetComponent<ViewLeaderboardController>().globalLeaderboardPeriod = "weekly";
			this.transform.root.GetComponent<ViewLeaderboardController>().ShowLeaderboard(0);
			this.btnBalance.GetComponent<tk2dSprite>().SetSprite("ex-btn-small-enabled");
			this.btnGlobalAllTime.GetComponent<tk2dSprite>().SetSprite("ex-btn-small-enabled");
			this.btnTournament.GetComponent<tk2dSprite>().SetSprite("ex-btn-small-active");
		}

		private void LeaderboardBloodlineReady(JSONNode dataJson)
		{
			DrawView(dataJson);
		}

	}
}
