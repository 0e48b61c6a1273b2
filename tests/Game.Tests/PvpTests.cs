/*
 * Drives the PvP scenes with Play.Do commands and Unity object lookups, then checks the returned
 * screen text and the state of Manager.Instance.fightPvP. The static helpers build on one another.
 * Hexes gives the board in fieldId order. MyCard and MyDorlavo pick the signed-in player's hand
 * cards through Me. Drag and PlayRound put those cards on hexes through a simulated tk2d click.
 * Each test calls Play.Start, and in most tests Play.SignIn, before any helper, because the
 * helpers read the signed-in user and the loaded fight. Tests with two accounts switch users by
 * calling Play.SignIn again with a saved device id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Xunit;
using UnityEngine;
using TordaRo;
using Object = UnityEngine.Object;

namespace Game.Tests
{
	// The PvP (tactical) fight: opponents, the fight's rounds, the result, the PvP log. The player's hand cards and the
	// opponent's share one prefab name, so the tests drag the card the player sees as theirs.
	public class PvpTests
	{
		// The fight's help opens on a first fight: its button closes it.
		static void Challenge()
		{
			// Opens the PvP section and then the opponents list, and challenges the first
			// opponent. The five-second wait lets the fight scene load before its help button is
			// clicked.
			Play.Do("click btnPVP", "wait 2", "click btnFindOpponent", "wait 2", "click findOpponentsButton1", "wait 5", "click helpButton/button");
		}

		/// <summary>
		/// FindObjectsOfType returns objects in no set order, so the sort by fieldId keeps indexes
		/// stable. Hexes()[0] is the lowest field, and any filtered list keeps the lower hex first,
		/// which the round-one strike test relies on.
		/// </summary>
		static ExagonPVPFightPrefab[] Hexes() { return Object.FindObjectsOfType<ExagonPVPFightPrefab>().OrderBy(h => h.fieldId).ToArray(); }

		/// <summary>
		/// A hero fits a hex when any one of its four skill ids equals the hex's technique. For
		/// example, a hero with attack1SkillId 3 fits a technique-3 hex whatever its other three
		/// skills are.
		/// </summary>
		static bool Fits(ExagonPVPFightPrefab h, Character c)
		{
			return h.technique == c.attack1SkillId || h.technique == c.attack2SkillId || h.technique == c.defence1SkillId || h.technique == c.defence2SkillId;
		}

		/// <summary>
		/// The id is read on every use, so after Play.SignIn with another device it follows the
		/// newly signed-in user.
		/// </summary>
		static int Me { get { return Manager.Instance.user.getUserId(); } }

		static CardController MyCard()
		{
			// Hero cards in both hands are named "warriorCardPrefab(Clone)", so only an active
			// card whose character belongs to Me is kept. First throws InvalidOperationException
			// when no such card is left.
			return Object.FindObjectsOfType<CardController>().First(c => c.gameObject.name == "warriorCardPrefab(Clone)" && c.gameObject.activeInHierarchy && c.character != null && c.character.idUser == Me);
		}

		// A dorlavo card of the hand, the first with a free hex of its technique when `free` is asked.
		static DorlavoCardPrefabController MyDorlavo(bool free = false)
		{
			// Only root objects (parent null) count. When free is true, a card passes only if some
			// free hex has its dorlavo's technique, and First throws if no card passes.
			return Object.FindObjectsOfType<DorlavoCardPrefabController>().First(d => d.gameObject.activeInHierarchy && d.dorlavo != null && d.transform.parent == null
				&& (!free || Hexes().Any(h => h.isFree() && h.technique == d.dorlavo.technique)));
		}

		// The player drags a card of the hand onto a hex.
		static string Drag(Component card, ExagonPVPFightPrefab hex)
		{
			// SimulateClick with the hex's exagon transform as its target acts as the drop. The
			// two-second wait lets the game react, and the returned screen carries any textPush
			// toast the drop raised.
			card.GetComponent<tk2dUIItem>().SimulateClick(hex.exagon.transform);
			return Play.Do("wait 2");
		}

		// Plays a hero of the hand, on a hex of its technique when one is free, ends the turn and waits for the round's end.
		static string PlayRound()
		{
			CardController card = MyCard();
			// Free hexes that fit get key 0 and the others key 1. OrderBy is stable, so fieldId
			// order holds within each key. First therefore takes the lowest fitting free hex, or
			// the lowest free hex when none fits, and throws when no hex is free.
			ExagonPVPFightPrefab hex = Hexes().Where(h => h.isFree()).OrderBy(h => Fits(h, card.character) ? 0 : 1).First();
			Drag(card, hex);
			// The round is read before the turn ends so the loop below can see it change.
			int round = Manager.Instance.fightPvP.getRoundNumber();
			Play.Do("click btnEndTurn");
			// Polls one second at a time, for at most 90 seconds, until the round number moves on
			// or a result popup appears. On the fifth round the popup ends the wait instead of a
			// new round. Running out of time does not fail here; the callers' assertions catch it.
			for (int i = 0; i < 90 && Manager.Instance.fightPvP.getRoundNumber() == round && Object.FindObjectOfType<PopupFightResultPrefabController>() == null; i++) Play.Do("wait 1");
			return Play.Do("wait 6");
		}

		// The player's heroes made this strong (or weak), so that the fight's winner is known.
		static void SetHeroes(int value)
		{
			// Sets both attackValue and defenceValue on each of Me's characters present at the
			// time of the call. The tests call it again after every round to reach cards present
			// then.
			foreach (CardController c in Object.FindObjectsOfType<CardController>())
				if (c.character != null && c.character.idUser == Me) c.character.attackValue = c.character.defenceValue = value;
		}

		[Fact]
		public void FindingOpponentsOffersThreeAndAChallengeStartsAQuickFight()
		{
			Play.Start();
			Play.SignIn();
			string screen = Play.Do("click btnPVP", "wait 2", "click btnFindOpponent", "wait 2");
			Assert.Contains("findOpponentsButton1/username = KAITO", screen);
			Assert.Contains("findOpponentsButton3/username = RYU", screen);
			Assert.Contains("label1 = QUICK", screen);
			Assert.Contains("xp2 = +16", screen);
			Assert.Contains("coins2 = +60", screen);
			screen = Play.Do("click findOpponentsButton1", "wait 5");
			Assert.Contains("scene FightPvP", screen);
			Assert.Contains("usernamePlayer2Label = KAITO - LV 2", screen);
			Assert.Contains("roundNumberLabel = ROUND 1/5", screen);
			// Unlike an arena fight, which shows "countdownFightText = 0", a quick fight has no
			// countdown label at all.
			Assert.DoesNotContain("countdownFightText", screen);
			// In a quick fight the client has played the opponent's hero already.
			Assert.Single(Hexes(), h => h.isCharacter() && h.idUser == Manager.Instance.fightPvP.getOpponentPlayerId());
			Assert.True(Manager.Instance.fightPvP.continueUntilTheEnd);
		}

		[Fact]
		public void AReopenedOpponentsListShowsTheServersNewList()
		{
			Play.Start();
			Play.SignIn();
			Play.Do("click btnPVP", "wait 2", "click btnFindOpponent", "wait 2", "back", "wait 1");
			// A new player signs in meanwhile: online, the server lists them first.
			new System.Net.Http.HttpClient().Send(new System.Net.Http.HttpRequestMessage(System.Net.Http.HttpMethod.Get, NetworkController.API_URL + "/user/signup/android?idphone=newcomer"));
			string screen = Play.Do("click btnFindOpponent", "wait 2");
			// The new player takes the first slot and KAITO moves down to the second, which shows
			// the list was fetched again rather than reused.
			Assert.Contains("findOpponentsButton1/username = PLAYER6", screen);
			Assert.Contains("findOpponentsButton2/username = KAITO", screen);
		}

		[Fact]
		public void AnArenaFightWaitsForTheOpponentWhoGoesOnFromTheLog()
		{
			Play.Start();
			// The default device id is kept before signing in as "arena-a". That id's account is
			// the challenged opponent, signed in again further down.
			string b = EngineHost.DeviceId;
			Play.SignIn("arena-a");
			string screen = Play.Do("click btnPVP", "wait 2", "click btnFindOpponent", "wait 2");
			Assert.Contains("label1 = ARENA", screen);
			Assert.Contains("onlineText1 = ONLINE ", screen);
			screen = Play.Do("click findOpponentsButton1", "wait 5");
			Assert.Contains("countdownFightText = 0", screen);
			// The text command drops the hero on fields[0], so Hexes()[0] must now belong to Me.
			Play.Do("click helpButton/button", "drag warriorCardPrefab(Clone) fields[0]/exagon", "wait 2");
			Assert.Equal(Me, Hexes()[0].idUser);
			screen = Play.Do("click btnEndTurn", "wait 5");
			Assert.Contains("popupPrefab(Clone)/text = WAIT FOR YOUR OPPONENT", screen);
			screen = Play.Do("click btnContinue", "wait 3");
			Assert.Contains("FightLogLabel(Clone)/label = OPPONENT'S TURN", screen);
			Assert.Contains("FightLogButton(Clone)/subTitle = Round 1, Opponent's turn", screen);

			// Signing in with the saved device switches to the challenged account, whose log lists
			// the same fight as its own turn.
			Play.SignIn(b);
			screen = Play.Do("click btnPVP", "wait 3");
			Assert.Contains("FightLogLabel(Clone)/label = YOUR TURN", screen);
			Assert.Contains("FightLogButton(Clone)/subTitle = Round 1, Your turn", screen);
			Assert.Contains("FightLogButton(Clone)/textTimeout = Time left", screen);
			Play.Do("click FightLogButton(Clone)", "wait 5", "click helpButton/button");
			// The same lowest hex now holds the first account's hero, which from this side is
			// another user's.
			Assert.NotEqual(Me, Hexes()[0].idUser);
			Assert.True(Hexes()[0].isCharacter());
			// Ending the second player's turn completes round 1 for both sides.
			screen = PlayRound();
			Assert.Contains("roundNumberLabel = ROUND 2/5", screen);
		}

		[Fact]
		public void PastTheBlockTimeAWaitingFightRefreshesAndTheClientPlaysForTheIdleOpponent()
		{
			Play.Start(300);
			string b = EngineHost.DeviceId;
			Play.SignIn("idle-a");
			Challenge();
			Play.Do("drag warriorCardPrefab(Clone) fields[0]/exagon", "wait 2", "click btnEndTurn", "wait 5", "click btnContinue", "wait 3");
			// Blocks the test thread for 3.5 seconds of wall-clock time, after which the log row
			// reads "Tap to refresh".
			Thread.Sleep(3500);
			string screen = Play.Do("wait 1");
			Assert.Contains("FightLogButton(Clone)/textTimeout = Tap to refresh", screen);
			screen = Play.Do("click refreshButton", "wait 2");
			Assert.Contains("FightLogLabel(Clone)/label = YOUR TURN", screen);
			// Only the start "04:" of the timer is checked, so the seconds can be any value.
			Assert.Contains("FightLogButton(Clone)/textTimer = 04:", screen);
			Play.Do("click FightLogButton(Clone)", "wait 3");
			int opponent = Manager.Instance.fightPvP.getOpponentPlayerId();
			Assert.Contains(Hexes(), h => h.idUser == opponent);
			// The player makes no move, yet round 1 ends within 60 seconds because the client
			// plays the idle opponent's turn.
			for (int i = 0; i < 60 && Manager.Instance.fightPvP.getRoundNumber() == 1; i++) Play.Do("wait 1");
			Assert.Contains("roundNumberLabel = ROUND 2/5", Play.Do("wait 3"));

			// The client posted the opponent's card (/pvp/playfor): the opponent is a round ahead.
			Play.SignIn(b);
			Assert.Contains("FightLogButton(Clone)/subTitle = Round 2, ", Play.Do("click btnPVP", "wait 3"));
		}

		[Fact]
		public void AQuickFightPlaysFiveRoundsByTheRulesAndPostsTheWinner()
		{
			Play.Start();
			Play.SignIn();
			Challenge();
			FightPVPController fight = Manager.Instance.fightPvP;
			string screen = "";
			// Round 5 breaks before the per-round checks: no round 6 follows, and the screen holds
			// the result popup instead.
			for (int round = 1; round <= 5; round++) {
				screen = PlayRound();
				if (round == 5) break;
				Assert.Contains("roundNumberLabel = ROUND " + (round + 1) + "/5", screen);
				// The table is cleared: no dorlavo, no dead hero, no hero off its technique (the new round's opponent card aside).
				Assert.All(Hexes().Where(h => !h.isFree() && h.idUser == Me), h => Assert.True(h.isCharacter() && h.defense > 0 && h.hasValidCard()));
				// The player's defence summed over the player-1 hexes must equal the points label.
				// The trailing "\n" stops a prefix from matching, so 12 cannot pass against 120.
				int mine = Hexes().Where(h => h.isPlayer1()).Sum(h => h.defense);
				Assert.Contains("pointsPlayer1Label = " + mine + "\n", screen);
			}
			Assert.True(fight.isCompleted());
			// Round 5 goes on until the heroes left are one player's: that player wins.
			ExagonPVPFightPrefab[] left = Hexes().Where(h => h.isCharacter()).ToArray();
			// The expected owner of every remaining hero comes from isWinner, so the check holds
			// for either outcome.
			int winner = fight.isWinner() ? Me : fight.getOpponentPlayerId();
			Assert.All(left, h => Assert.Equal(winner, h.idUser));
			Assert.Contains("popupResult(Clone)/username2 = KAITO", screen);
			Assert.Contains("popupResult(Clone)/prizeXpLabel = +14", screen);
			screen = Play.Do("click continueButton", "wait 3");
			Assert.Contains("FightLogLabel(Clone)/label = COMPLETED FIGHTS", screen);
			// The completed fight's row must agree with the same winner.
			Assert.Contains("FightLogButton(Clone)/subTitle = " + (winner == Me ? "Victory" : "Defeat"), screen);
		}

		[Fact]
		public void AWonFightSharesAndReplaysALostOneOffersRevenge()
		{
			Play.Start();
			Play.SignIn();
			Challenge();
			// Heroes of 500 make the win certain. Cards that come in later are raised again after
			// each round.
			SetHeroes(500);
			string screen = "";
			for (int round = 1; round <= 5; round++) { screen = PlayRound(); SetHeroes(500); }
			Assert.True(Manager.Instance.fightPvP.isWinner());
			Assert.True(Object.FindObjectOfType<PopupFightResultPrefabController>().winBox.activeSelf);
			Assert.Contains("scoreValue = Your rank: ", screen);
			// On the win box the extra button opens a popup, and back closes it before continue.
			Assert.Contains("noFacebook(Clone)", Play.Do("click extraButton", "wait 1"));
			screen = Play.Do("back", "wait 1", "click continueButton", "wait 3");
			Assert.Contains("FightLogButton(Clone)/subTitle = Victory", screen);
			// Opening a completed fight replays it. The 60-second wait lets the replay reach round
			// 5 and show its result again.
			screen = Play.Do("click FightLogButton(Clone)", "wait 60");
			Assert.Contains("roundNumberLabel = ROUND 5/5", screen);
			Assert.Contains("popupResult(Clone)/username2 = KAITO", screen);

			// A second fight against the second opponent, this time with heroes of 1 so that it is
			// lost.
			Play.Do("click continueButton", "wait 3", "click btnFindOpponent", "wait 2", "click findOpponentsButton2", "wait 5");
			SetHeroes(1);
			for (int round = 1; round <= 5; round++) { PlayRound(); SetHeroes(1); }
			Assert.False(Manager.Instance.fightPvP.isWinner());
			Assert.True(Object.FindObjectOfType<PopupFightResultPrefabController>().revengeBox.activeSelf);
			// On a loss the extra button is the revenge. It starts a new fight, at round 1,
			// against the opponent just lost to.
			screen = Play.Do("click extraButton", "wait 5");
			Assert.Contains("scene FightPvP", screen);
			Assert.Contains("usernamePlayer2Label = MEI - LV 3", screen);
			Assert.Contains("roundNumberLabel = ROUND 1/5", screen);
		}

		[Fact]
		public void LegalHexesAreTheFreeOnesOfTheCardsTechnique()
		{
			Play.Start();
			Play.SignIn();
			Challenge();
			CardController card = MyCard();
			List<int> lit = new List<int>();
			// The handler runs when SimulateClick releases the card, so lit records the hexes
			// highlighted at that moment. AddRange appends, which is why lit is cleared before the
			// second drag.
			Action<tk2dUIItem> whilePressed = i => lit.AddRange(Hexes().Where(h => h.highlight).Select(h => h.fieldId));
			card.GetComponent<tk2dUIItem>().OnReleaseUIItem += whilePressed;
			// At the start of a quick fight, the only occupied hex is the opponent's hero, so a
			// drop on it must fail. The card stays in the hand and one hex stays occupied.
			ExagonPVPFightPrefab taken = Hexes().First(h => !h.isFree());
			Drag(card, taken);
			// Assert.Equal compares the two sequences element by element, and both are in fieldId
			// order because Hexes() sorts them.
			Assert.Equal(Hexes().Where(h => h.isFree() && Fits(h, card.character)).Select(h => h.fieldId), lit);
			Assert.True(card.gameObject.activeSelf);
			Assert.Equal(1, Hexes().Count(h => !h.isFree()));

			// A hero is placed legally first; then a dorlavo from the hand is dropped on the same
			// occupied hex.
			Drag(card, Hexes().First(h => h.isFree() && Fits(h, card.character)));
			DorlavoCardPrefabController dorlavo = MyDorlavo();
			lit.Clear();
			dorlavo.GetComponent<tk2dUIItem>().OnReleaseUIItem += whilePressed;
			Drag(dorlavo, taken);
			Assert.Equal(Hexes().Where(h => h.isFree() && h.technique == dorlavo.dorlavo.technique).Select(h => h.fieldId), lit);
		}

		[Fact]
		public void TheTechniqueBonusAddsFifteenPercentPerMatchingSkill()
		{
			Play.Start();
			Play.SignIn();
			Challenge();
			CardController card = MyCard();
			ExagonPVPFightPrefab hex = Hexes().First(h => h.isFree());
			Character c = card.character;
			c.attack1SkillId = c.attack2SkillId = c.defence1SkillId = hex.technique;
			// t % 6 + 1 always differs from t (6 becomes 1, 2 becomes 3), so exactly three of the
			// four skills match the hex.
			c.defence2SkillId = hex.technique % 6 + 1;
			Drag(card, hex);
			// Three matches at 15% each give 45%, truncated by the cast. An attack of 100 becomes
			// 145, and 130 becomes 130 + (int)58.5 = 188.
			Assert.Equal(c.attackValue + (int)(c.attackValue * 0.45f), hex.attack);
			Assert.Equal(c.defenceValue + (int)(c.defenceValue * 0.45f), hex.defense);
			// Play.Do with no command returns the current screen.
			Assert.Contains("hitNumber = 3 ELEMENTS", Play.Do());
		}

		[Fact]
		public void AHeroOffItsTechniqueGetsATipAndLeavesAtTheRoundsEnd()
		{
			Play.Start();
			Play.SignIn();
			Challenge();
			CardController card = MyCard();
			ExagonPVPFightPrefab hex = Hexes().First(h => h.isFree() && !Fits(h, card.character));
			Assert.Contains("textPush = No technique matches this field, so there is no bonus.", Drag(card, hex));
			Play.Do("click btnEndTurn");
			for (int i = 0; i < 60 && Manager.Instance.fightPvP.getRoundNumber() == 1; i++) Play.Do("wait 1");
			// hex is the same object as before, so finding it free after round 1 shows the
			// off-technique hero left the board.
			Assert.True(hex.isFree());
		}

		[Fact]
		public void ADorlavoTakesItsTechniqueValueAndUsesItsBattery()
		{
			Play.Start();
			Play.SignIn();
			Challenge();
			CardController card = MyCard();
			Drag(card, Hexes().First(h => h.isFree() && Fits(h, card.character)));
			DorlavoCardPrefabController d = MyDorlavo(true);
			Dorlavo dorlavo = d.dorlavo;
			ExagonPVPFightPrefab hex = Hexes().First(h => h.isFree() && h.technique == dorlavo.technique);
			Drag(d, hex);
			// A type "a" dorlavo sets the hex's attack to its techniqueValue; any other type sets
			// the defence.
			Assert.Equal(dorlavo.techniqueValue, dorlavo.type == "a" ? hex.attack : hex.defense);
			// The player's dengens entry, keyed by the card's idUserDorlavo, must read 9 after the
			// single drop.
			Assert.Equal(9, Manager.Instance.user.dengens[dorlavo.idUserDorlavo].active);
		}

		[Fact]
		public void ADorlavoWithNoChargeIsRefusedAndALowOneWarns()
		{
			Play.Start();
			Play.SignIn();
			Challenge();
			CardController card = MyCard();
			Drag(card, Hexes().First(h => h.isFree() && Fits(h, card.character)));
			DorlavoCardPrefabController d = MyDorlavo(true);
			ExagonPVPFightPrefab hex = Hexes().First(h => h.isFree() && h.technique == d.dorlavo.technique);
			// With no charge the drop is refused and the hex stays free.
			d.dorlavo.active = 0;
			Assert.Contains("textPush = This dorlavo card has no charge left. Recharge it to use it.", Drag(d, hex));
			Assert.True(hex.isFree());
			Play.Do("wait 3");
			// A charge of 2 is accepted with a warning, so the hex takes the dorlavo.
			d.dorlavo.active = 2;
			Assert.Contains("textPush = This dorlavo card is running low. Remember to recharge it.", Drag(d, hex));
			Assert.True(hex.isDorlavo());
		}

		[Fact]
		public void InRoundOneTheLowerHexStrikesFirstAndAHeroAtZeroDefenceDies()
		{
			Play.Start();
			Play.SignIn();
			Challenge();
			CardController card = MyCard();
			Drag(card, Hexes().First(h => h.isFree() && Fits(h, card.character)));
			// The two heroes are the opponent's and the player's, in fieldId order, so first is
			// the lower hex.
			ExagonPVPFightPrefab[] two = Hexes().Where(h => h.isCharacter()).ToArray();
			ExagonPVPFightPrefab first = two[0], second = two[1];
			int atk1 = first.attack, def1 = first.defense, atk2 = second.attack, def2 = second.defense;
			bool secondKeepsTechnique = second.hasValidCard(), firstKeepsTechnique = first.hasValidCard();
			Play.Do("click btnEndTurn");
			for (int i = 0; i < 60 && Manager.Instance.fightPvP.getRoundNumber() == 1; i++) Play.Do("wait 1");
			// The lower hex strikes first, and second strikes back only if it survives. With atk1
			// 300 and def2 250, def2 ends at -50 and def1 is unchanged. With atk1 100, def2 ends
			// at 150 and def1 loses atk2.
			def2 -= atk1;
			if (def2 > 0) def1 -= atk2;
			// A hero stays only with defence above zero and a valid card. The validity was
			// measured before the round ended.
			Assert.Equal(def2 > 0 && secondKeepsTechnique, second.isCharacter());
			Assert.Equal(def1 > 0 && firstKeepsTechnique, first.isCharacter());
			if (second.isCharacter()) Assert.Equal(def2, second.defense);
			if (first.isCharacter()) Assert.Equal(def1, first.defense);
		}

		[Fact]
		public void TheFightLogOpensOnTheLogThePlayerChose()
		{
			Play.Start();
			Play.SignIn();
			string screen = Play.Do("click btnPVP", "wait 2");
			Assert.Contains("button FightLogSceneController/btnFindOpponent", screen);
			// The PvP button opens the fight log, not the opponents list.
			Assert.DoesNotContain("ViewFindOpponentsController", screen);
			screen = Play.Do("click btnFindOpponent", "wait 2", "back", "wait 1");
			// Back from the list returns to the log, which then shows its refresh button.
			Assert.Contains("button FightLogSceneController/refreshButton", screen);
			screen = Play.Do("click btnFindOpponent", "wait 2", "click findOpponentsButton1", "wait 3", "back", "wait 3");
			Assert.Contains("FightLogButton(Clone)/subTitle = Round 1, Your turn", screen);
			// A second fight: its row, the second, opens it.
			screen = Play.Do("click btnFindOpponent", "wait 2", "click findOpponentsButton2", "wait 3", "back", "wait 3", "click FightLogButton(Clone) #2", "wait 3");
			Assert.Contains("usernamePlayer2Label = KAITO - LV 2", screen);
			// Two backs reach the dashboard. The ambush button then opens the FightLog scene under
			// its ambush controller and sets section to "ambush".
			screen = Play.Do("back", "wait 3", "back", "wait 2", "click btnAmbush", "wait 2");
			Assert.Contains("scene FightLog", screen);
			Assert.DoesNotContain("FightLogSceneController", screen);
			Assert.Contains("button FightLogAmbushSceneController/refreshButton", screen);
			Assert.Equal("ambush", Manager.Instance.section);
		}

		[Fact]
		public void AFightThatCannotLoadShowsTheErrorAndContinueGoesBackToTheLog()
		{
			var server = Play.Start();
			Play.SignIn();
			Play.Do("click btnPVP", "wait 2", "click btnFindOpponent", "wait 2");
			// The server stops after the list has loaded, so only the challenge request fails.
			server.Stop();
			string screen = Play.Do("click findOpponentsButton1", "wait 5");
			Assert.Contains("popupPrefab(Clone)/text = Something went wrong, please try again.", screen);
			Assert.Contains("scene FightLog", Play.Do("click btnContinue", "wait 3"));
		}
	}
}
