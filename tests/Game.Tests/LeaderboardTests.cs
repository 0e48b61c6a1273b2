/*
 * Checks the leaderboard screen's boards and the player search by driving a signed-in new player
 * with Play and matching the printed screen. Row builds the three text lines that one ranked row
 * prints, so a board's order is checked by joining rows together. The weekly and balance tests
 * first win fights through DashboardTests.WinPvp so the boards have something to count. The search
 * tests reach the search popup from the ambush screen through ToSearch.
 */
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;
using UnityEngine;
using TordaRo;

namespace Game.Tests
{
	// The leaderboards (all-time, weekly, the bloodline balance) and the player search.
	public class LeaderboardTests
	{
		/// <summary>
		/// Table is the ranked table's path under the controller. Cell is the prefix of every text
		/// line printed for a row's cell.
		/// </summary>
		const string Table = "ViewLeaderboardScroll/ViewLeaderboardGlobalAndFamily/";
		const string Cell = "text   ViewLeaderboardController/" + Table + "cellPrefab(Clone)/";

		/// <summary>
		/// Row(1, "SORA", "1500XP - LV 5") yields the cellNumber, username and xpAndLevel lines of
		/// rank 1, each ending in a newline, in the order show prints them.
		/// </summary>
		static string Row(int position, string name, string xp)
		{
			// The rows share one path: show numbers them in rank order.
			string n = " #" + position;
			return Cell + "cellNumber" + n + " = #" + position + "\n" + Cell + "username" + n + " = " + name + "\n" + Cell + "xpAndLevel" + n + " = " + xp + "\n";
		}

		/// <summary>
		/// The player's own row is found by user id rather than by text and carries the
		/// user-leader-small sprite; clicking it must not open a profile.
		/// </summary>
		[Fact]
		public void TheAllTimeBoardRanksThePlayersAndTheirOwnRowIsMarkedAndOpensNothing()
		{
			Play.Start();
			Play.SignIn();
			string screen = Play.Do("click btnLeaderboard", "wait 1");
			Assert.Contains(Table + "txtFamily = GLOBAL LEADERBOARD", screen);
			Assert.Contains(Row(1, "SORA", "1500XP - LV 5") + Row(2, "RYU", "800XP - LV 4"), screen);
			Assert.Contains(Row(5, "PLAYER5", "0XP - LV 1"), screen);
			CellTableNormalPrefab own = Object.FindObjectsOfType<CellTableNormalPrefab>().Single(c => c.idUser == Manager.Instance.user.getUserId());
			Assert.Equal("user-leader-small", own.GetComponent<tk2dSprite>().CurrentSprite.name);
			own.GetComponent<tk2dUIItem>().SimulateClick();
			Assert.DoesNotContain("userProfilePopup", Play.Do("wait 1"));
		}

		/// <summary>
		/// The first cell is SORA, the top row. After the profile is closed, back from the board
		/// returns to the Dashboard scene.
		/// </summary>
		[Fact]
		public void ARowOpensThatPlayersProfileAndBackLeavesTheBoard()
		{
			Play.Start();
			Play.SignIn();
			string screen = Play.Do("click btnLeaderboard", "wait 1", "click cellPrefab(Clone)", "wait 1");
			Assert.Contains("userProfilePopup(Clone)/username = SORA", screen);
			Assert.Contains("userProfilePopup(Clone)/info = FAMILY 4 - LV. 5", screen);
			Assert.DoesNotContain("userProfilePopup", Play.Do("click btnClose", "wait 1"));
			Assert.Contains("scene Dashboard\n", Play.Do("back", "wait 1"));
		}

		[Fact]
		public void TheWeeklyBoardRanksTheWeeksXpAndCountsDownToTheTournamentEnd()
		{
			Play.Start();
			Play.SignIn();
			DashboardTests.WinPvp(1);
			// The dashboard's weekly prize button fetches the tournament end the board counts down to.
			string screen = Play.Do("click weeklyPrizeButton", "wait 1", "click WeeklyRewardPopup(Clone)/background", "click btnTournament", "wait 1");
			// The win's xp (the prize of the fight) counts in the week: the player leads the weekly board, and only there.
			string xp = Regex.Match(screen, @"username #\d+ = PLAYER5\n.*xpAndLevel #\d+ = ([1-9]\d*XP - LV 1)\n").Groups[1].Value;
			// PLAYER5 leads the week with a non-zero xp and KAITO follows at 0, while on the
			// all-time board the same xp leaves PLAYER5 fifth, under SORA.
			Assert.Contains(Row(1, "PLAYER5", xp) + Row(2, "KAITO", "0XP - LV 2"), screen);
			// The countdown reads days, hours, minutes and seconds.
			Assert.Matches(Table + @"tournamentTimeout = \d+d \d\dh \d\d' \d\d''", screen);
			Assert.DoesNotContain("txtFamily", screen);
			screen = Play.Do("click btnGlobalAllTime", "wait 1");
			Assert.Contains(Row(1, "SORA", "1500XP - LV 5"), screen);
			Assert.Contains(Row(5, "PLAYER5", xp), screen);
		}

		/// <summary>
		/// After one win, first place is FAMILY 1, the bloodline SignIn chose, with 1 victory, and
		/// fourth place has none. Switching to all-time and back to the balance fetches the balance
		/// again, which shows 2 after a second win.
		/// </summary>
		[Fact]
		public void TheBalanceRanksTheFourBloodlinesByVictories()
		{
			Play.Start();
			Play.SignIn();
			DashboardTests.WinPvp(2);
			string screen = Play.Do("click btnLeaderboard", "wait 1", "click btnBalance", "wait 1");
			Assert.DoesNotContain("cellPrefab", screen);
			const string balance = "text   ViewLeaderboardController/balance/ViewBloodlineBalance/";
			Assert.Contains(balance + "textNamePos1 = FAMILY 1\n", screen);
			Assert.Contains(balance + "textVictoryPos1 = 1 victories\n", screen);
			Assert.Contains(balance + "textVictoryPos4 = 0 victories\n", screen);
			DashboardTests.WinPvp(2);
			screen = Play.Do("click btnGlobalAllTime", "wait 1", "click btnBalance", "wait 1");
			Assert.Contains(balance + "textVictoryPos1 = 2 victories\n", screen);
		}

		/// <summary>
		/// Needs Play.Start first. Opens the search popup from the ambush screen's find-opponent
		/// view.
		/// </summary>
		static string ToSearch()
		{
			Play.SignIn();
			return Play.Do("click btnAmbush", "wait 1", "click FightLogAmbushSceneController/btnFindOpponent", "wait 1", "click SearchUserButton", "wait 1");
		}

		[Fact]
		public void SearchingANicknameListsTheMatchesAndARowOpensTheProfile()
		{
			Play.Start();
			Assert.Contains("button PopupManagerPrefab/SearchUserPopup(Clone)/btnSearch", ToSearch());
			string screen = Play.Do("type textInputNickname kai", "click btnSearch");
			Assert.Contains("SearchUserPopup(Clone)/scrollContent/cellTable(Clone)/username = KAITO", screen);
			Assert.Contains("SearchUserPopup(Clone)/scrollContent/cellTable(Clone)/xpAndLevel = 60XP - LV 2", screen);
			Assert.Contains("userProfilePopup(Clone)/username = KAITO", Play.Do("click cellTable(Clone)", "wait 1"));
		}

		/// <summary>
		/// "ka" is under three characters, "kai to" holds a space, and "zzzz" matches nobody; each
		/// case shows its message as a toast and lists no rows.
		/// </summary>
		[Theory]
		[InlineData("ka", "NICKNAME MUST BE BETWEEN 3 AND 20 CHARS")]
		[InlineData("kai to", "The name contains characters that are not allowed.")]
		[InlineData("zzzz", "NO RESULT")]
		public void ASearchOutsideTheRulesOrWithNoMatchSaysSo(string nickname, string message)
		{
			Play.Start();
			ToSearch();
			string screen = Play.Do("type textInputNickname " + nickname, "click btnSearch");
			Assert.Contains("textPush = " + message, screen);
			Assert.DoesNotContain("cellTable(Clone)", screen);
		}
	}
}
