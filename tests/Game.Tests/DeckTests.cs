/*
 * Drives a new player's deck screen through Play's typed commands and checks the printed screen
 * text, the sprites of the slot icons and the user's data held by Manager. Each test calls ToDeck
 * first, which starts a fresh server and device and signs in, so no state carries over between
 * tests and the deck holds what the class comment lists. Coin and crystal checks are measured from
 * the new player's 1,000 coins and 50 crystals. Tests that depend on server time pass a time scale
 * to ToDeck, and one of them lets real time pass with Sleep.
 */
using System.Linq;
using System.Threading;
using Xunit;
using UnityEngine;
using TordaRo;

namespace Game.Tests
{
	// The deck: browsing, heroes and dorlavo in and out of it, selling, evolving, recharging, kokoro and missions.
	// A new player's deck: AKIRA, BRUNA, COSMO, DARA, EMIL (kokoro full, ready to evolve); FUMI and GORO spare;
	// dorlavo VIRUS, STRENGTH, CREMISI RAGE, SHORT CIRCUIT spare; one dorlavo+ card of level 1, kokoro cards +1 +3 +5 +8 +10.
	public class DeckTests
	{
		// A new player, past the tutorial and the bloodline, on the deck screen.
		internal static string ToDeck(double timeScale = 1)
		{
			// Start must come before SignIn: it replaces any running server and device, and SignIn
			// then loads the main scene on that new device.
			Play.Start(timeScale);
			Play.SignIn();
			// The one-second wait lets the deck scene load before the screen is printed.
			return Play.Do("click btnDeck", "wait 1");
		}

		/// <summary>
		/// The deck's icon row is one array, used for hero slots and, after buttonDorlavo, for
		/// dorlavo slots; index i is slot i counting from 0, and the sprite name gives the slot's
		/// state (available, locked, levelup, mission in progress).
		/// </summary>
		static string Icon(int i) { return Object.FindObjectOfType<DeckNavigationMenu>().cardIconsArray[i].image.CurrentSprite.name; }
		/// <summary>
		/// The hero the deck shows, read from the deck object rather than from the screen text.
		/// </summary>
		static Character Current { get { return Manager.Instance.deck.GetCurrentCharacter(); } }

		// Lets real time pass for the server's clock (scaled), then a frame for the game's timers.
		internal static string Sleep(int ms) { Thread.Sleep(ms); return Play.Do("wait 0.1"); }

		/// <summary>
		/// Slots 0 to 4 hold the five heroes, so slots 5 and 6 are the ones the level opens (6
		/// shows available) and 7 stays locked; EMIL in slot 4 shows levelup because his kokoro is
		/// full. After buttonDorlavo the same row lists the three dorlavo, which leaves slot 3
		/// available.
		/// </summary>
		[Fact]
		public void TheDeckShowsItsHeroesAndDorlavoAndTheSlotsTheLevelOpens()
		{
			string screen = ToDeck();
			Assert.Contains("characterMenu/menuCardName = AKIRA", screen);
			Assert.Contains("characterMenu/kokoroValue = 92/200", screen);
			Assert.Equal("deck_icon_levelup", Icon(4));
			Assert.Equal("deck_icon_available", Icon(6));
			Assert.Equal("deck_icon_locked", Icon(7));
			Assert.Contains("menuCardName = BRUNA", Play.Do("click buttonNext"));
			// Clicking an icon jumps straight to that slot: index 3 is DARA.
			Assert.Contains("menuCardName = DARA", Play.Do("click cardIconsArray[3]"));
			Assert.Contains("dorlavoLayer/cardName = VIRUS", Play.Do("click buttonDorlavo"));
			Assert.Contains("dorlavoLayer/cardName = STRENGTH", Play.Do("click buttonNext"));
			Assert.Equal("deck_icon_available", Icon(3));
		}

		/// <summary>
		/// Slot 5 is empty, so clicking it opens the replace view instead of the character menu,
		/// with 1 of 2 spares shown and FUMI first. btnForwCard moves on to GORO, who fills the
		/// slot and makes six heroes in the deck. From GORO's menu, btnReplaceCard swaps the shown
		/// hero for the remaining spare, FUMI, and GORO leaves the deck.
		/// </summary>
		[Fact]
		public void ASpareHeroFillsAnEmptySlotOrTakesTheShownHerosPlace()
		{
			ToDeck();
			string screen = Play.Do("click cardIconsArray[5]");
			Assert.Contains("viewReplaceCard/numOfCardRemaning = 1/2", screen);
			Assert.Contains("CharacterCardToReplace/cardName = FUMI", screen);
			Assert.DoesNotContain("characterMenu", screen);
			Play.Do("click btnForwCard", "click viewReplaceCard/btnReplace");
			Assert.Equal(6, Manager.Instance.user.deck["characters"].Count);
			Assert.Contains("menuCardName = GORO", Play.Do("click cardIconsArray[5]"));
			screen = Play.Do("click btnReplaceCard", "click viewReplaceCard/btnReplace");
			Assert.Contains("menuCardName = FUMI", screen);
			Assert.DoesNotContain("viewReplaceCard", screen);
			Assert.DoesNotContain(Manager.Instance.user.GetCharactersInDeck().Cast<Character>(), c => c.name == "goro");
		}

		/// <summary>
		/// btnReplaceCard on AKIRA opens the spares with FUMI first. Selling FUMI is priced at +10,
		/// so crystals go from 50 to 60, GORO is the last spare (1/1), and the user's heroes drop
		/// from seven (five in the deck plus two spare) to six.
		/// </summary>
		[Fact]
		public void SellingASpareHeroPaysATenthOfItsKokoroInCrystals()
		{
			ToDeck();
			string screen = Play.Do("click btnReplaceCard", "click viewReplaceCard/buttonSell");
			Assert.Contains("PopupSell(Clone)/sellValue = +10", screen);
			screen = Play.Do("click buttonYes");
			Assert.Contains("TopBar/crystals = 60", screen);
			Assert.Contains("viewReplaceCard/numOfCardRemaning = 1/1", screen);
			Assert.Contains("CharacterCardToReplace/cardName = GORO", screen);
			Assert.Equal(6, Manager.Instance.user.characters.Count);
		}

		/// <summary>
		/// EMIL in slot 4 is at 200/200: the evolve button line ends right after its name, with no
		/// disabled mark, while the mission button is disabled. Evolving takes the hero to level 2
		/// and raises the container's top to 600, keeping the 200 already held.
		/// </summary>
		[Fact]
		public void AHeroWithAFullContainerEvolves()
		{
			ToDeck();
			string screen = Play.Do("click cardIconsArray[4]");
			Assert.Contains("characterMenu/kokoroValue = 200/200", screen);
			Assert.Contains("button DeckViewCharacter/characterMenu/menuEvolveButton\n", screen);
			Assert.Contains("button DeckViewCharacter/characterMenu/btnSendInMission (disabled)", screen);
			screen = Play.Do("click menuEvolveButton");
			Assert.Contains("characterMenu/kokoroValue = 200/600", screen);
			Assert.Contains("menuEvolveButton (disabled)", screen);
			Assert.Equal(2, Current.level);
		}

		/// <summary>
		/// RechargeCharacter is called directly with the 120-day offer, and its 100 coins bring
		/// 1,000 down to 900. The timeout window allows up to five seconds between the recharge and
		/// the check. The speed-up then costs 1 crystal (50 to 49) and sets the timeout to -1;
		/// compare the last test, run at time scale 1, where the same speed-up is not covered.
		/// </summary>
		[Fact]
		public void RechargingAHeroPaysCoinsAndItsSpeedUpCrystals()
		{
			ToDeck(timeScale: 3600);
			Character akira = Current;
			Manager.Instance.user.RechargeCharacter(akira, 120); // the first offer of the level-1 recharge table: 120 days, 100 coins
			// One short frame lets the top bar pick up the new balance before the screen is read.
			Assert.Contains("TopBar/coins = 900", Play.Do("wait 0.1"));
			Assert.Equal(240, akira.life);
			Assert.InRange(akira.extendReadyTimestampTimeout, 240 * 3600 - 5, 240 * 3600);
			Manager.Instance.user.RechargeCharacterSpeedUp(akira);
			Assert.Contains("TopBar/crystals = 49", Play.Do("wait 0.1"));
			Assert.Equal(-1, akira.extendReadyTimestampTimeout);
		}

		/// <summary>
		/// dorlavoMenu/btnReplace on VIRUS lists the spare SHORT CIRCUIT, which takes VIRUS's
		/// place. VIRUS becomes the spare, so the empty slot 3 then offers it, and filling that
		/// slot makes four dorlavo in the deck.
		/// </summary>
		[Fact]
		public void ASpareDorlavoTakesTheShownOnesPlaceOrFillsAnEmptySlot()
		{
			ToDeck();
			string screen = Play.Do("click buttonDorlavo", "click dorlavoMenu/btnReplace");
			Assert.Contains("DorlavoCardToReplace/cardName = SHORT CIRCUIT", screen);
			screen = Play.Do("click viewReplaceDorlavo/btnReplace");
			Assert.Contains("dorlavoLayer/cardName = SHORT CIRCUIT", screen);
			Assert.DoesNotContain("viewReplaceDorlavo", screen);
			Assert.Contains("DorlavoCardToReplace/cardName = VIRUS", Play.Do("click cardIconsArray[3]"));
			Play.Do("click viewReplaceDorlavo/btnReplace");
			Assert.Equal(4, Manager.Instance.user.deck["dengens"].Count);
			Assert.Contains("dorlavoLayer/cardName = VIRUS", Play.Do("click cardIconsArray[3]"));
		}

		/// <summary>
		/// Eight uses take the battery down to 2 charges, shown with the recharge2-empty icon. The
		/// single dorlavo+ card refills it ("+" shown) and is used up, which disables its button.
		/// One more use leaves 9, and the coin recharge at 46 takes coins from 1,000 to 954 and
		/// brings the battery back to 10.
		/// </summary>
		[Fact]
		public void ADorlavoBatteryRechargesWithADorlavoPlusCardThenWithCoins()
		{
			ToDeck();
			Play.Do("click buttonDorlavo");
			Dorlavo virus = Manager.Instance.deck.GetCurrentDorlavo();
			for (int i = 0; i < 8; i++) { Manager.Instance.user.UseDorlavoCard(virus.idUserDorlavo); Play.Do("wait 0.1"); } // as fights use it
			// Switching to the heroes and back redraws the dorlavo view with the charges used so
			// far.
			string screen = Play.Do("click buttonCharacter", "click buttonDorlavo");
			Assert.Contains("DeckViewDorlavo/valueRecharge = 2", screen);
			Assert.Equal("icon-recharge2-empty", Object.FindObjectOfType<DeckViewDorlavo>().iconRecharge.CurrentSprite.name);
			Assert.Contains("dorlavoPlusLabel = 1 dorlavo+ cards available", screen);
			Assert.Contains("coinCostLabel = Recharge now for 46", screen);
			screen = Play.Do("click btnRechargeWithCard");
			Assert.Contains("DeckViewDorlavo/valueRecharge = +", screen);
			Assert.Contains("dorlavoPlusLabel = No dorlavo+ cards available", screen);
			Assert.Contains("btnRechargeWithCard (disabled)", screen);
			Manager.Instance.user.UseDorlavoCard(virus.idUserDorlavo);
			Play.Do("wait 0.1");
			Assert.Equal(9, virus.active);
			screen = Play.Do("click btnRechargeWithCoins");
			Assert.Contains("TopBar/coins = 954", screen);
			Assert.Equal(10, Manager.Instance.deck.GetCurrentDorlavo().active);
		}

		/// <summary>
		/// SHORT CIRCUIT is the only spare. It sells for +14, so crystals go from 50 to 64, the
		/// replace view closes with nothing left to offer, and the user owns three dorlavo.
		/// </summary>
		[Fact]
		public void SellingASpareDorlavoPaysAThirdOfItsPrice()
		{
			ToDeck();
			string screen = Play.Do("click buttonDorlavo", "click dorlavoMenu/btnReplace", "click viewReplaceDorlavo/buttonSell");
			Assert.Contains("PopupSell(Clone)/sellValue = +14", screen);
			screen = Play.Do("click buttonYes");
			Assert.Contains("TopBar/crystals = 64", screen);
			Assert.DoesNotContain("viewReplaceDorlavo", screen);
			Assert.Equal(3, Manager.Instance.user.dengens.Count);
		}

		/// <summary>
		/// The kokoro view lists the cards with the +1 card first. Playing it on AKIRA turns 92/200
		/// into 93/200 in both the menu and the view, and because it was the only +1 card, the
		/// quantity read at index 0 falls to 0.
		/// </summary>
		[Fact]
		public void AKokoroCardFillsTheHerosContainer()
		{
			ToDeck();
			string screen = Play.Do("click btnUpgradeKokoro");
			Assert.Contains("viewKokoro/kokoroValue = 92/200", screen);
			Assert.Contains("kokoroCardExtendPrefab(Clone)/kokoroCard/kokorValue #1 = +1", screen);
			screen = Play.Do("click kokoroCardExtendPrefab(Clone)");
			Assert.Contains("characterMenu/kokoroValue = 93/200", screen);
			Assert.Contains("viewKokoro/kokoroValue = 93/200", screen);
			Assert.DoesNotContain("kokorValue = +1\n", screen);
			Assert.Equal(0, Manager.Instance.user.getQuantityForSkillcard(0));
		}

		/// <summary>
		/// Mission 3 pays 15 coins and 3 kokoro over 30 minutes. The running timer is matched only
		/// up to its tens of seconds because some seconds pass before the screen is read. The
		/// 6-crystal speed-up price and the disabled send button show the hero locked, and the icon
		/// in slot 0 marks it as on a mission.
		/// </summary>
		[Fact]
		public void AHeroOnAMissionShowsItsPrizeAndTimerAndIsLocked()
		{
			ToDeck();
			string screen = Play.Do("click btnSendInMission");
			Assert.Contains("selectMission/labelCoins3 = +15", screen);
			Assert.Contains("selectMission/labelKokoro3 = +3", screen);
			Assert.Contains("selectMission/labelTime3 = 00:30:00", screen);
			screen = Play.Do("click btnMission3");
			Assert.Contains("currentMission/coinsPrize = +15", screen);
			Assert.Contains("currentMission/kokoroPrize = +3", screen);
			Assert.Contains("currentMission/timePrize = 00:29:5", screen);
			Assert.Contains("speedupBox/labelCrystal = 6", screen);
			Assert.Contains("btnSendInMission (disabled)", screen);
			Assert.DoesNotContain("selectMission", screen);
			Assert.Equal("deck_icon_mission_inprogress", Icon(0));
		}

		/// <summary>
		/// At time scale 600, Sleep(1500) covers 900 s (15 minutes) on the server's clock: 1.5 s ×
		/// 600. AKIRA goes on mission 1 and BRUNA on mission 3, and BRUNA's speed-up costs 1
		/// crystal (50 to 49). After the sleep, buttonPrevious shows AKIRA's mission as READY!, and
		/// collecting it brings coins to 1,020 and AKIRA's kokoro from 92 to 93, leaving the user
		/// with no missions.
		/// </summary>
		[Fact]
		public void AMissionPrizeIsCollectedWhenReadyOrSpedUpWithCrystals()
		{
			ToDeck(timeScale: 600);
			Play.Do("click btnSendInMission", "click btnMission1", "click buttonNext", "click btnSendInMission", "click btnMission3");
			Assert.Contains("speedupBox/labelCrystal = 1", Play.Do());
			Assert.Contains("TopBar/crystals = 49", Play.Do("click buttonSpeedUp"));
			Assert.Contains("characterMenu/kokoroValue = 98/200", Sleep(1500));
			Assert.Contains("currentMission/timePrize = READY!", Play.Do("click buttonPrevious"));
			string screen = Play.Do("click getPrizeBox/buttonGetPrize");
			Assert.Contains("TopBar/coins = 1,020", screen);
			Assert.Contains("characterMenu/kokoroValue = 93/200", screen);
			Assert.DoesNotContain("currentMission", screen);
			Assert.Empty(Manager.Instance.user.missions);
		}

		[Fact]
		public void TheNextSignInLinksEachHeroToItsMissionAndItsProduction()
		{
			ToDeck();
			Play.Do("click btnSendInMission", "click btnMission3", "click buttonNext", "click btnForgeItem", "click viewForge/buttonForge",
				"click inventoryPiecePrefab(Clone)/buttonForge", "click btnForgeWithCoins");
			// AKIRA, first in the deck, went on mission 3 and BRUNA, the hero shown, is forging;
			// their ids are kept so both can be found after the restart.
			int sent = Manager.Instance.user.GetCharactersInDeck().Cast<Character>().First().idCharacter, forging = Current.idCharacter;
			// Restart signs the same device in again on the same server and rebuilds the user, so
			// each hero must come back linked only to its own mission or production. The mission's
			// 1800 s may have run down by up to ten seconds by then.
			Play.Restart();
			Character onMission = Manager.Instance.user.characters[sent], atForge = Manager.Instance.user.characters[forging];
			Assert.Equal(sent, onMission.mission.idCharacter);
			Assert.InRange(onMission.mission.timeout, 1790, 1800);
			Assert.Null(onMission.production);
			Assert.Equal(forging, atForge.production.idForge);
			Assert.Null(atForge.mission);
		}

		/// <summary>
		/// Opening the empty slot 5 and closing it must return to AKIRA with the forge timer still
		/// counting; the label is matched up to its tens of seconds.
		/// </summary>
		[Fact]
		public void AForgingHerosProductionStaysAfterAnEmptySlotIsOpenedAndClosed()
		{
			ToDeck();
			Play.Do("click btnForgeItem", "click viewForge/buttonForge", "click inventoryPiecePrefab(Clone)/buttonForge", "click btnForgeWithCoins", "click cardIconsArray[5]");
			string screen = Play.Do("click viewReplaceCard/buttonClose", "wait 1");
			Assert.Contains("menuCardName = AKIRA", screen);
			Assert.Contains("viewProduction/viewProductionCurrent/speedupBox/labelTime = 00:04:5", screen);
		}

		/// <summary>
		/// Filling slots 5 and 6 uses up both spare heroes, so btnReplaceCard has nothing to list
		/// and opens the more-cards popup. In the same way, SHORT CIRCUIT fills dorlavo slot 3, and
		/// clicking the next empty slot, 4, opens the popup.
		/// </summary>
		[Fact]
		public void WithNoSpareCardTheMoreCardsPopupOpens()
		{
			ToDeck();
			Play.Do("click cardIconsArray[5]", "click viewReplaceCard/btnReplace", "click cardIconsArray[6]", "click viewReplaceCard/btnReplace");
			Assert.Contains("button PopupManagerPrefab/moreCardsPopup(Clone)/bg", Play.Do("click btnReplaceCard"));
			Play.Do("click moreCardsPopup(Clone)/bg", "click buttonDorlavo", "click cardIconsArray[3]", "click viewReplaceDorlavo/btnReplace");
			Assert.Contains("button PopupManagerPrefab/moreCardsPopup(Clone)/bg", Play.Do("click cardIconsArray[4]"));
		}

		/// <summary>
		/// At time scale 1, 50 crystals do not cover the speed-up: the more-crystals popup opens,
		/// no crystals are taken, and the recharge timeout keeps running.
		/// </summary>
		[Fact]
		public void ASpeedUpTheCrystalsDoNotCoverOpensTheMoreCrystalsPopup()
		{
			ToDeck();
			Manager.Instance.user.RechargeCharacter(Current, 120);
			Play.Do("wait 0.1");
			Manager.Instance.user.RechargeCharacterSpeedUp(Current);
			string screen = Play.Do("wait 0.1");
			Assert.Contains("moreCrystalsPopup(Clone)", screen);
			Assert.Contains("TopBar/crystals = 50", screen);
			Assert.InRange(Current.extendReadyTimestampTimeout, 240 * 3600 - 5, 240 * 3600);
		}
	}
}
