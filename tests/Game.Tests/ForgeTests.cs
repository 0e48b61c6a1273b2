/*
 * xUnit tests that drive the forge screens with Play.Do click and wait commands, each of which
 * returns the screen as text. The tests then check that text, the piece tiles in the scene and the
 * current hero's data. Most tests begin at the deck through DeckTests.ToDeck. The failed-equip
 * test starts its own server and signs in instead, so that it can put an outage on that server.
 * The static helpers search the live scene on every call, so they see whatever tiles the last
 * command left.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;
using UnityEngine;
using TordaRo;

namespace Game.Tests
{
	// The forge of a hero: its owned pieces and the pieces it can forge, equipping, forging, collecting, selling.
	// AKIRA wears 250 and 269 and the player owns 261, 264, 407 and 417.
	public class ForgeTests
	{
		// The ids of the piece tiles a list ("viewForgeInventory" or "viewForgeForge") shows, in order.
		static int[] Tiles(string list)
		{
			// Tiles are chosen by their parent's name and kept in the order FindObjectsOfType
			// returns them, and most asserts compare that order exactly.
			return Object.FindObjectsOfType<InventoryPiecePrefab>().Where(t => t.transform.parent.name == list).Select(t => t.idPiece).ToArray();
		}
		/// <summary>
		/// Only clones count, so an object that is not a clone but carries the same id is skipped;
		/// First throws if no clone shows the id.
		/// </summary>
		static InventoryPiecePrefab Tile(int id) { return Object.FindObjectsOfType<InventoryPiecePrefab>().First(t => t.idPiece == id && t.name.EndsWith("(Clone)")); }
		/// <summary>
		/// Clicks the button object directly rather than through a path, then returns the screen
		/// text after a 0.1 wait.
		/// </summary>
		static string Click(tk2dUIItem b) { b.SimulateClick(); return Play.Do("wait 0.1"); }
		static Character Current { get { return Manager.Instance.deck.GetCurrentCharacter(); } }

		[Fact]
		public void TheForgeListsTheHerosOwnedPiecesAndThePiecesItCanForge()
		{
			DeckTests.ToDeck();
			Manager.Instance.user.items.Add(SimpleJSON.JSON.Parse("{\"id_item\":502,\"quantity\":1}")); // a piece of bloodline 4 only
			string screen = Play.Do("click btnForgeItem");
			Assert.Equal(new[] { 264, 261 }, Tiles("viewForgeInventory"));
			Assert.Contains("viewForgeInventory/inventoryPiecePrefab(Clone)/defendeValue #1 = +1", screen);
			Assert.Contains("viewForgeInventory/inventoryPiecePrefab(Clone)/buttonSell #1", screen);
			Assert.DoesNotContain("DeckViewMenu/buttonNext", screen);
			screen = Play.Do("click viewForge/buttonForge");
			// Piece 502, added above, is absent from this list as well as from the inventory list.
			Assert.Equal(new[] { 267, 271, 2004 }, Tiles("viewForgeForge"));
			Assert.Contains("viewForgeForge/inventoryPiecePrefab(Clone)/attackValue #3 = +20", screen);
			// Moving on to the next hero and reopening the forge gives a different list of
			// forgeable pieces.
			Play.Do("click buttonCloseBoxes", "click buttonNext", "click btnForgeItem", "click viewForge/buttonForge");
			Assert.Equal(new[] { 415, 2004, 2013 }, Tiles("viewForgeForge"));
		}

		[Fact]
		public void APieceTheHeroLacksKokoroForAsksForKokoro()
		{
			DeckTests.ToDeck();
			Play.Do("click btnForgeItem", "click viewForge/buttonForge");
			// The tile is picked by id because the path form of a click would hit whichever clone
			// comes first.
			string screen = Click(Tile(2004).buttonForge);
			Assert.Contains("balloonKokoroText = +5 kokoro needed", screen);
			Assert.DoesNotContain("viewForgeEngine", screen);
			// The forge engine shows each piece on one tile: the badge follows the piece shown.
			Play.Do("click inventoryPiecePrefab(Clone)/buttonForge", "click btnForward", "click btnForward");
			// Two forward steps land on a piece the hero lacks kokoro for, and one more step lands
			// on a piece it has enough kokoro for, all on this same tile object.
			InventoryPiecePrefab shown = Object.FindObjectOfType<ViewForgeEngine>().boxPieceInfo;
			Assert.True(shown.statusNoKokoro.activeSelf);
			Play.Do("click btnForward");
			Assert.False(shown.statusNoKokoro.activeSelf);
		}

		[Fact]
		public void EquippingAnOwnedPieceChangesTheHerosValuesAndItems()
		{
			DeckTests.ToDeck();
			string screen = Play.Do("click btnForgeItem", "click inventoryPiecePrefab(Clone)/buttonAdd");
			// Owned piece 264 replaces the worn 250, so the engine offers only the equip action
			// and no coin forge.
			Assert.Contains("viewForgeEngine/labelDefence = +1", screen);
			Assert.Contains("viewForgeEngine/ViewForgeButtons/btnAction", screen);
			Assert.DoesNotContain("btnForgeWithCoins", screen);
			screen = Play.Do("click btnAction");
			// Defence rises from the 37 that the failed-equip test sees after its rollback.
			Assert.Contains("characterMenu/menuCardDefense = 38", screen);
			// The first slot now holds 264, and 250 goes back to the inventory list.
			Assert.Equal("[[264],[269]]", Current.sourceCode.Replace("\"", ""));
			Assert.Equal(new[] { 250, 261 }, Tiles("viewForgeInventory").OrderBy(i => i));
		}

		[Fact]
		public void AFailedEquipPutsTheHerosPiecesBack()
		{
			var server = Play.Start();
			Play.SignIn();
			Play.Do("click btnDeck", "wait 1", "click btnForgeItem", "click inventoryPiecePrefab(Clone)/buttonAdd");
			// The outage is set only after the engine is open, so just the equip request is
			// affected.
			server.Outage = new Dictionary<string, string>();
			string screen = Play.Do("click btnAction");
			// The slot, the defence and the list order all return to their state before the click.
			Assert.Equal("[[250],[269]]", Current.sourceCode.Replace("\"", ""));
			Assert.Contains("characterMenu/menuCardDefense = 37", screen);
			Assert.Equal(new[] { 264, 261 }, Tiles("viewForgeInventory"));
		}

		[Fact]
		public void ForgingAPieceWithCoinsStartsItsTimer()
		{
			DeckTests.ToDeck();
			string screen = Play.Do("click btnForgeItem", "click viewForge/buttonForge", "click inventoryPiecePrefab(Clone)/buttonForge");
			// Coins cost 407 and take five minutes, while crystals cost 5 and take a quarter of
			// that time.
			Assert.Contains("ViewActionButtons/labelCoinsForge = 407", screen);
			Assert.Contains("ViewActionButtons/labelCompleteWithCoins = Complete in 00:05:00", screen);
			Assert.Contains("ViewActionButtons/labelCrystalsForge = 5", screen);
			Assert.Contains("ViewActionButtons/labelCompleteWithCrystals = Complete in 00:01:15", screen);
			Assert.DoesNotContain("btnAction", screen);
			screen = Play.Do("click btnForgeWithCoins");
			// 593 is 1000 less the 407 coin price.
			Assert.Contains("TopBar/coins = 593", screen);
			// Only a prefix is matched, because a few seconds have already passed on the timer.
			Assert.Contains("viewProductionCurrent/speedupBox/labelTime = 00:04:5", screen);
			Assert.Contains("viewProductionCurrent/speedupBox/labelCrystal = 1", screen);
			Assert.Contains("btnForgeItem (disabled)", screen);
			Assert.Equal("deck_icon_forge_inprogress", Object.FindObjectOfType<DeckNavigationMenu>().cardIconsArray[0].image.CurrentSprite.name);
		}

		[Fact]
		public void APieceWithNoCoinPriceLocksTheCoinButton()
		{
			DeckTests.ToDeck();
			Manager.Instance.economy.db.data[267][5] = 0; // the table's coin price of piece 267 taken away, as the special pieces have none
			string screen = Play.Do("click btnForgeItem", "click viewForge/buttonForge", "click inventoryPiecePrefab(Clone)/buttonForge");
			Assert.Contains("ViewActionButtons/labelCoinsForge = Locked", screen);
			Assert.Contains("ViewActionButtons/labelCompleteWithCoins = SPECIAL ITEM!", screen);
			Assert.Contains("ViewActionButtons/btnForgeWithCoins (disabled)", screen);
			Assert.Contains("ViewActionButtons/btnForgeWithCrystals\n", screen);
			// The command is sent through Execute because a disabled button cannot be clicked; the
			// "no button" reply and a null production show that no forge began.
			Assert.StartsWith("no button", Host.Session.Execute("click btnForgeWithCoins"));
			Assert.Null(Current.production);
		}

		[Fact]
		public void AForgedPieceIsCollectedWhenReadyAndShownNew()
		{
			// A time scale of 600 lets the five-minute forge finish during the Sleep below.
			DeckTests.ToDeck(timeScale: 600);
			Play.Do("click btnForgeItem", "click viewForge/buttonForge", "click inventoryPiecePrefab(Clone)/buttonForge", "click btnForgeWithCoins");
			Assert.Contains("prizeBox/buttonGetPrize", DeckTests.Sleep(1000));
			string screen = Play.Do("click prizeBox/buttonGetPrize");
			Assert.Contains("viewForgeInventory/inventoryPiecePrefab(Clone)/buttonAdd", screen);
			Assert.Equal(new[] { 267, 264, 261 }, Tiles("viewForgeInventory"));
			// The newly collected piece is yellow and the older pieces stay white; no forged piece
			// is pending after collection.
			Assert.Equal(Color.yellow, Tile(267).background.color);
			Assert.Equal(Color.white, Tile(264).background.color);
			Assert.Equal(0, Manager.Instance.deck.GetForgedPiece());
		}

		[Fact]
		public void ForgingWithCrystalsIsQuickerAndItsSpeedUpCostsCrystals()
		{
			DeckTests.ToDeck();
			Play.Do("click btnForgeItem", "click viewForge/buttonForge", "click inventoryPiecePrefab(Clone)/buttonForge");
			string screen = Play.Do("click btnForgeWithCrystals");
			// 45 is the 50 crystals before, less the crystal price of 5; the speed-up then costs 1
			// more.
			Assert.Contains("TopBar/crystals = 45", screen);
			Assert.Contains("speedupBox/labelTime = 00:01:1", screen);
			screen = Play.Do("click buttonSpeedUp");
			Assert.Contains("TopBar/crystals = 44", screen);
			Assert.Equal(new[] { 267, 264, 261 }, Tiles("viewForgeInventory"));
			Assert.Equal(Color.yellow, Tile(267).background.color);
		}

		[Fact]
		public void SellingAnInventoryPiecePaysAThirdOfItsCrystalPrice()
		{
			DeckTests.ToDeck();
			string screen = Play.Do("click btnForgeItem", "click inventoryPiecePrefab(Clone)/buttonSell");
			Assert.Contains("PopupSell(Clone)/sellValue = +1", screen);
			screen = Play.Do("click buttonYes");
			// The sale adds the +1 shown in the popup to 50, and the sold piece 264 leaves only
			// 261.
			Assert.Contains("TopBar/crystals = 51", screen);
			Assert.Equal(new[] { 261 }, Tiles("viewForgeInventory"));
		}
	}
}
