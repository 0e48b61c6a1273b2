/*
 * Scripted play-throughs of the ambush fight. Each test starts the game with Play.Start, signs in,
 * and sends Play.Do commands (click, drag, wait, back), then checks the returned screen text for
 * "path = value" lines, scene names and button entries. Challenge, Round and WinThreeTwo are
 * command sequences that rely on the screen the previous step left: Challenge runs from the
 * Dashboard, WinThreeTwo from the card exchange that opens a fight, and Round from inside the
 * fight. A few tests set FightAmbushController's JSON fields by hand and call its checks directly,
 * one of them through reflection, to reach end-of-fight cases without playing them.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using SimpleJSON;
using TordaRo;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	// J41-J44, J47: the ambush fight against the server's players and the ambush log.
	public class AmbushTests
	{
		/// <summary>
		/// Drop target for every drag in these tests; the player's attack and damage values are
		/// read under sceneFight[3] as well.
		/// </summary>
		const string Field = "sceneFight[3]/background";

		// From the Dashboard: the ambush log, its opponents list, then the challenge of opponent n.
		static string Challenge(int n)
		{
			// Only the screen from the second Do is returned. The waits let each scene load and
			// fill before the next click.
			Play.Do("click btnAmbush", "wait 2", "click FightLogAmbushSceneController/btnFindOpponent", "wait 1");
			return Play.Do("click findOpponentsButton" + n, "wait 2");
		}

		// One round: hero card n dragged onto the field, then dorlavo d (0: none), then the start button.
		static string Round(int card, int dorlavo = 0)
		{
			// Commands go into a list so the dorlavo drag can be left out. For example, Round(4,
			// 1) sends drag userCards[4], wait 3, drag userDengens[1], wait 3, click
			// sceneFight[5], wait 8.
			List<string> c = new List<string> { "drag userCards[" + card + "] " + Field, "wait 3" };
			if (dorlavo > 0) c.AddRange(new[] { "drag userDengens[" + dorlavo + "] " + Field, "wait 3" });
			c.AddRange(new[] { "click sceneFight[5]", "wait 8" });
			// This returns the screen after the final 8-second wait, so on a deciding round it
			// already shows sceneResult with the score.
			return Play.Do(c.ToArray());
		}

		// Both hands are the same five heroes, no technique can hit, the opponent plays its three dorlavo first:
		// round 1 needs more than its +10 (cremisi rage +25), rounds 4 and 5 any dorlavo; 2 and 3 are lost. 3-2.
		static string WinThreeTwo()
		{
			// Ends the exchange with no card marked, so the hand stays as dealt and rounds 1 to 5
			// play cards 1 to 5.
			Play.Do("click sceneDiscard[3]", "wait 1");
			Round(1, 3);
			Round(2);
			Round(3);
			Round(4, 1);
			return Round(5, 2);
		}

		[Fact]
		public void FindsThreeAmbushOpponentsAndChallengesOne()
		{
			Play.Start();
			Play.SignIn();
			// These are the same commands as Challenge's first call, kept inline so the opponent
			// list itself can be checked.
			string list = Play.Do("click btnAmbush", "wait 2", "click FightLogAmbushSceneController/btnFindOpponent", "wait 1");
			Assert.Contains("findOpponentsButton1/username = KAITO", list);
			Assert.Contains("findOpponentsButton3/username = RYU", list);
			Assert.Contains("ViewFindOpponentsController/coins1 = +50", list);
			// The challenge alone lowers energy from 50 to 45, before any card is exchanged.
			string fight = Play.Do("click findOpponentsButton1", "wait 2");
			Assert.Contains("scene FightAmbush", fight);
			Assert.Contains("TopBar/energy = 45/50", fight);
			Assert.Contains("userCards[1]/cardItem/cardName = AKIRA", fight);
		}

		[Fact]
		public void TheIntroShowsBothPlayersAndTheExchangeSwapsUpToTheFreeSlots()
		{
			Play.Start();
			Play.SignIn();
			Challenge(1);
			// Level 1 has 7 deck slots: 2 cards can be marked, the third is not.
			string marked = Play.Do("click userCards[2]", "click userCards[3]", "click userCards[4]");
			Assert.Contains("sceneDiscard[1] = DISCARD         2", marked);
			string fight = Play.Do("click sceneDiscard[3]", "wait 1");
			Assert.Contains("userCards[2]/cardItem/cardName = FUMI", fight);
			Assert.Contains("userCards[3]/cardItem/cardName = GORO", fight);
			Assert.Contains("userCards[4]/cardItem/cardName = DARA", fight);
			Assert.Contains("sceneFight[1]/labelUserName = PLAYER5 - LV 1", fight);
			Assert.Contains("sceneFight[4]/labelUserName = KAITO - LV 2", fight);
			// Energy was 45 after the challenge; confirming two marked cards takes 2 more, leaving
			// 43.
			Assert.Equal(43, Manager.Instance.user.getCurrentEnergy());
			// The 50-coin prize matches the +50 shown beside the first opponent in the list.
			Assert.Equal(50, Manager.Instance.fightAmbush.GetPrizeCoin());
		}

		[Fact]
		public void RoundsAreResolvedByTheServerUntilThreeAreLost()
		{
			Play.Start();
			Play.SignIn();
			Challenge(1);
			Play.Do("click sceneDiscard[3]", "wait 1");
			// The 3-second wait stops mid-round, with the opponent's dorlavo and values on screen.
			// The following 5 seconds bring the damage to the player and the round's result.
			string round = Play.Do("drag userCards[1] " + Field, "wait 3", "click sceneFight[5]", "wait 3");
			Assert.Contains("sceneFight[2]/dorlavoCard/cardName = VIRUS", round);
			Assert.Contains("sceneFight[2]/attackValue = 45", round);
			Assert.Contains("sceneFight[2]/damageValue = -35 HIT", round);
			round = Play.Do("wait 5");
			Assert.Contains("sceneFight[3]/damageValue = -45 HIT", round);
			Assert.Contains("sceneFight[7] = ROUND LOST", round);
			// The opponent's dorlavo is kept in the round's record (rr.p2D[0], catalogue id 1).
			Assert.Equal(1, ((int[])Manager.Instance.fightAmbush.GetRoundsResult()[0])[3]);
			// Without a dorlavo, rounds 2 and 3 are lost too. The third loss ends the fight 0-3,
			// so Round(3) already returns the result screen.
			Round(2);
			string result = Round(3);
			Assert.Contains("sceneResult[1]/fightResult = 0-3", result);
			Assert.Contains("button ViewFightAmbushController/sceneResult[0]/sceneResult[1]/extraButton", result);
			// extraButton starts another ambush fight straight from the result screen.
			Assert.Contains("scene FightAmbush", Play.Do("click sceneResult[1]/extraButton", "wait 2"));
		}

		[Fact]
		public void AWonFightPaysCoinsCrystalsAndASkillCard()
		{
			Play.Start();
			Play.SignIn();
			Challenge(1);
			Play.Do("click sceneDiscard[3]", "wait 1", "drag userCards[1] " + Field, "wait 3");
			// Cremisi rage (type a, technique 3) adds its skill value 25 to a hero without that technique.
			Assert.Contains("sceneFight[3]/attackValue = 60", Play.Do("drag userDengens[3] " + Field, "wait 3"));
			// The dorlavo with id 6 is looked up and its active count read before the round, so
			// the check afterwards shows that playing it used one charge.
			Dorlavo rage = Manager.Instance.user.dengens.Values.First(d => d.id == 6);
			int charges = rage.active;
			Assert.Contains("sceneFight[7] = ROUND WON", Play.Do("click sceneFight[5]", "wait 8"));
			Assert.Equal(charges - 1, rage.active);
			Round(2);
			Round(3);
			Round(4, 1);
			Assert.Contains("sceneResult[1]/fightResult = 3-2", Round(5, 2));
			// Read before the result screens so that the kokoro and quantity can be looked up for
			// the card that was won.
			int card = Manager.Instance.fightAmbush.GetPrizeSkillCard();
			Assert.Contains("sceneResult[2]/prize = 1", Play.Do("click sceneResult[1]/continueButton", "wait 1"));
			string kokoro = Play.Do("click sceneResult[2]/buttonOk", "wait 1");
			Assert.Contains("sceneResult[3]/kokoro = +" + Manager.Instance.user.GetSkillCardsForIndex(card)["value"].Value, kokoro);
			Assert.Equal(2, Manager.Instance.user.GetSkillCardsForIndex(card)["quantity"].AsInt);
			string log = Play.Do("click sceneResult[3]/buttonOk", "wait 3");
			// 1,000 starting coins plus the 50-coin prize gives 1,050.
			Assert.Contains("TopBar/coins = 1,050", log);
			Assert.Contains("TopBar/crystals = 51", log);
			Assert.Contains("FightLogButton(Clone)/result = 3-2", log);
		}

		[Fact]
		public void BackMidFightAsksAndYesLeavesToTheAmbushLog()
		{
			Play.Start();
			Play.SignIn();
			Challenge(1);
			Play.Do("click sceneDiscard[3]", "wait 1");
			// No leave popup is open after a full round, so the next back is what opens it.
			Assert.DoesNotContain("popupLeaveFight", Round(1));
			Assert.Contains("button ViewFightAmbushController/popupLeaveFight/buttonYes", Play.Do("back"));
			// buttoNo is the object's name as it stands. Tapping it closes the popup and leaves
			// the fight open.
			Assert.DoesNotContain("popupLeaveFight", Play.Do("click buttoNo"));
			string log = Play.Do("back", "click buttonYes", "wait 2");
			Assert.Contains("scene FightLog", log);
			Assert.Contains("button FightLogAmbushSceneController/btnFindOpponent", log);
			// A fight left midway adds no entry to the ambush log.
			Assert.DoesNotContain("FightLogButton(Clone)", log);
		}

		[Fact]
		public void TheLogShowsTheDefenceWithItsLootCountdownAndItsProfileStartsARevenge()
		{
			// A timeScale of 300 turns 1,800 seconds of server time into 6 real seconds, which is
			// the sleep used below.
			Play.Start(timeScale: 300);
			Play.SignIn();
			// The first device's id is kept so the same player can sign in again after the second
			// device, "attacker", has fought.
			string defender = EngineHost.DeviceId;
			Play.SignIn("attacker");
			// The player nearest in xp comes first: the defender.
			string list = Play.Do("click btnAmbush", "wait 2", "click FightLogAmbushSceneController/btnFindOpponent", "wait 1");
			Assert.Contains("findOpponentsButton1/username = PLAYER5", list);
			Play.Do("click findOpponentsButton1", "wait 2");
			WinThreeTwo();
			Play.SignIn(defender);
			string log = Play.Do("click btnAmbush", "wait 2");
			Assert.Contains("FightLogLabel(Clone)/label = DEFENSES", log);
			Assert.Contains("FightLogButton(Clone)/title = PLAYER6", log);
			Assert.Contains("FightLogButton(Clone)/result = 3-2", log);
			Assert.Contains("FightLogButton(Clone)/textLoot = -100 revenge in 00 MIN", log);
			// 30 minutes of server time are 6 seconds here.
			Thread.Sleep(6500);
			// The short wait lets the log redraw; an expired countdown asks for a refresh instead
			// of showing a time.
			Assert.Contains("textLoot = Tap to refresh", Play.Do("wait 0.1"));
			string refreshed = Play.Do("click FightLogAmbushSceneController/refreshButton", "wait 1");
			Assert.Contains("FightLogButton(Clone)/textLoot = -100 loot", refreshed);
			// 1,000 coins minus the 100 lost gives 900, and the top bar shows it only after the
			// refresh.
			Assert.Contains("TopBar/coins = 900", refreshed);
			string profile = Play.Do("click FightLogButton(Clone)", "wait 1");
			Assert.Contains("userProfilePopup(Clone)/username = PLAYER6", profile);
			// btnChallenge on the profile starts the revenge fight, and sceneDiscard[3] skips the
			// exchange.
			string revenge = Play.Do("click btnChallenge", "wait 2", "click sceneDiscard[3]", "wait 1");
			Assert.Contains("scene FightAmbush", revenge);
			Assert.Contains("sceneFight[4]/labelUserName = PLAYER6 - LV 1", revenge);
		}

		[Fact]
		public void TheFightEndsAtThreeLostAtThreeWonOnceTheOpponentHasOneOrAtAPerfectFive()
		{
			Play.Start();
			// The checks below run on hand-written JSON, with no sign-in and no round played.
			FightAmbushController fight = Manager.Instance.fightAmbush;
			fight.introJson = JSON.Parse("{\"prize\":{\"skillcard\":0}}");
			// cr is read as [player's wins, opponent's wins]. [3,0] and [4,0] go on, [3,1] ends
			// after three wins once the opponent has one, [2,3] ends at three losses, and [5,0]
			// ends as a perfect five.
			bool[] finished = new[] { "[3,0]", "[3,1]", "[4,0]", "[2,3]", "[5,0]" }.Select(cr => {
				fight.currentRoundJson = JSON.Parse("{\"cr\":" + cr + "}");
				return fight.IsFightFinish();
			}).ToArray();
			Assert.Equal(new[] { false, true, false, true, true }, finished);
			// The last JSON set in the loop is [5,0], so this checks the perfect-win case.
			Assert.True(fight.isPerfect() && fight.isUserWinner());
		}

		// Won 3-1 on a lost last round (a 3-0 lead does not end the fight): the won skill card is fetched.
		[Fact]
		public void AFightWonOnALostLastRoundFetchesTheSkillCards()
		{
			Play.Start();
			Play.SignIn();
			FightAmbushController fight = Manager.Instance.fightAmbush;
			fight.introJson = JSON.Parse("{\"prize\":{\"skillcard\":1}}");
			// win -1 makes the last round a loss, cr [3,1] makes the fight a win, and the intro's
			// prize holds one skill card.
			fight.currentRoundJson = JSON.Parse("{\"rr\":{\"win\":-1,\"p2D\":[0]},\"cr\":[3,1]}");
			// Cleared so that a non-null list afterwards can only come from the fetch.
			Manager.Instance.user.skillcards = null;
			// UpdateFightInfo is private and reached by name through reflection, so renaming it
			// breaks this test only at run time.
			typeof(FightAmbushController).GetMethod("UpdateFightInfo", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(fight, null);
			Play.Do("wait 0.1");
			Assert.NotNull(Manager.Instance.user.skillcards);
		}

		[Fact]
		public void EnergyLimitsTheExchangeAndTheChallenge()
		{
			Play.Start();
			Play.SignIn();
			Challenge(1);
			// Nine fights left at once bring the energy from 45 to 0.
			for (int i = 0; i < 9; i++) Play.Do("back", "click buttonYes", "wait 2", "click FightLogAmbushSceneController/btnFindOpponent", "wait 1", "click findOpponentsButton1", "wait 2");
			// Each challenge costs 5, so nine of them use up the 45 left after the first.
			Assert.Equal(0, Manager.Instance.user.getCurrentEnergy());
			// With no energy a card cannot be marked, and the discard label reads DONE instead of
			// a count.
			Assert.Contains("sceneDiscard[1] = DONE", Play.Do("click userCards[1]"));
			// A further challenge is refused: the game stays in FightLog and opens the more-energy
			// popup.
			string gate = Play.Do("back", "click buttonYes", "wait 2", "click FightLogAmbushSceneController/btnFindOpponent", "wait 1", "click findOpponentsButton1", "wait 2");
			Assert.Contains("scene FightLog", gate);
			Assert.Contains("moreEnergyPopup(Clone)", gate);
		}
	}
}
