// The scene table: what Unity's scenes and prefabs would hold, as far as the game's code needs it. Each scene is its
// root objects (named as the game finds them) with the game's view classes; serialized reference fields left empty are
// filled with placeholders by the engine stand-in. Also the lengths of the array fields the views index, the
// components of the prefab fields the game instantiates, and the placeholder type of each Resources folder.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using TordaRo;

namespace Host
{
	public static class Scenes
	{
		public static void Register()
		{
			EngineHost.Scenes.Clear();
			EngineHost.Links.Clear();
			Add("MainScene", typeof(ViewMainSceneController));
			Add("Tutorial", typeof(TutorialViewController));
			Add("SignupBloodlines", typeof(ViewSignupBloodlinesController));
			Add("Dashboard", typeof(ViewDashboardController), typeof(DashboardAdsManager));
			// The hub's free-coins button, hidden until an ad is there, and its offer-wall banner.
			Child("Dashboard", "ViewDashboardController", "freeCoinsAdv", false, new[] { "ViewDashboardController.freeCoinsAdv", "ButtonFreeCoinsWithAdv.button" },
				typeof(tk2dUIItem), typeof(ButtonFreeCoinsWithAdv));
			EngineHost.Links["ViewDashboardController.adsManagerDashboard"] = "DashboardAdsManager";
			Add("Deck", typeof(DeckSceneController), typeof(DeckViewSceneController), typeof(DeckViewMenu), typeof(DeckNavigationMenu),
				typeof(DeckViewCharacter), typeof(DeckViewDorlavo));
			Also("Deck", "DeckViewMenu", typeof(Animator));
			EngineHost.OffScreenAtStart.Clear();
			foreach (Type t in new[] { typeof(DeckViewKokoro), typeof(DeckViewForge), typeof(DeckViewMissionSelect), typeof(ViewReplaceCardController),
				typeof(ViewReplaceDorlavoCardController) }) EngineHost.OffScreenAtStart.Add(t);
			// The hero's forge: its controller and views meet through the scene; the inventory, forge and engine views start off.
			Child("Deck", "DeckViewCharacter", "viewForge", true, new string[0], typeof(DeckViewForge), typeof(Animator));
			Child("Deck", "DeckViewCharacter/viewForge", "forgeController", true, new string[0], typeof(ForgeController));
			Child("Deck", "DeckViewCharacter/viewForge", "viewForge", true, new string[0], typeof(ViewForgeController));
			foreach (Type v in new[] { typeof(ViewForgeInventory), typeof(ViewForgeForge), typeof(ViewForgeEngine) })
				Child("Deck", "DeckViewCharacter/viewForge/viewForge", "v" + v.Name.Substring(1), false, new[] { "ViewForgeController.v" + v.Name.Substring(1) }, v);
			// The engine's buttons: equip for an owned piece (ViewForgeButtons), forge with coins or crystals for a new one (ViewActionButtons).
			string engine = "DeckViewCharacter/viewForge/viewForge/viewForgeEngine";
			Child("Deck", engine, "ViewForgeButtons", true, new[] { "ViewForgeEngine.ViewForgeButtons" });
			Child("Deck", engine + "/ViewForgeButtons", "btnAction", true, new[] { "ViewForgeEngine.btnAction" }, typeof(tk2dUIItem));
			Child("Deck", engine, "ViewActionButtons", true, new[] { "ViewForgeEngine.ViewActionButtons" });
			foreach (string b in new[] { "btnForgeWithCoins", "btnForgeWithCrystals" })
				Child("Deck", engine + "/ViewActionButtons", b, true, new[] { "ViewForgeEngine." + b }, typeof(tk2dUIItem), typeof(BoxCollider));
			foreach (string l in new[] { "labelCoinsForge", "labelCompleteWithCoins", "labelCrystalsForge", "labelCompleteWithCrystals" })
				Child("Deck", engine + "/ViewActionButtons", l, true, new[] { "ViewForgeEngine." + l }, typeof(tk2dTextMesh));
			Add("Market", typeof(ViewMarketController), typeof(ViewMarketPackets), typeof(ViewMarketCoins), typeof(ViewMarketCrystals),
				typeof(ViewMarketDengens));
			// The hub's fields point at its button layer, its sections and the dorlavo views; each section's prize view.
			foreach (string v in new[] { "ViewMarketPackets", "ViewMarketCoins", "ViewMarketCrystals", "ViewMarketDengens" })
				EngineHost.Links["ViewMarketController." + v] = v;
			Child("Market", "ViewMarketController", "graphicLayer", true, new[] { "ViewMarketController.graphicLayer" });
			foreach (string b in new[] { "btnPackets", "btnCrystals", "btnCoins", "btnDengens", "btnPremium" })
				Child("Market", "ViewMarketController/graphicLayer", b, true, new[] { "ViewMarketController." + b }, typeof(tk2dUIItem));
			Child("Market", "ViewMarketDengens", "ViewMarketLayerDorlavo", true,
				new[] { "ViewMarketDengens.ViewMarketLayerDorlavo", "ViewMarketController.ViewMarketDengensLayer" }, typeof(ViewMarketLayerDorlavo));
			Child("Market", "ViewMarketDengens", "ViewMarketDorlavoSelect", false,
				new[] { "ViewMarketDengens.ViewMarketDorlavoSelect", "ViewMarketController.ViewMarketDengensSelect" }, typeof(ViewMarketDorlavoSelect));
			Child("Market", "ViewMarketDengens", "ViewMarketBuyDorlavo", false,
				new[] { "ViewMarketDengens.ViewMarketBuyDorlavo", "ViewMarketController.ViewMarketBuyDorlavo" }, typeof(ViewMarketBuyDorlavo));
			foreach (string v in new[] { "ViewMarketCoins", "ViewMarketCrystals" }) {
				Child("Market", v, "viewPrize", false, new[] { v + ".viewPrize" }, typeof(tk2dUIItem));
				Child("Market", v + "/viewPrize", "prize", true, new[] { v + ".prize" }, typeof(tk2dTextMesh));
				Child("Market", v + "/viewPrize", "prizeShadow", true, new[] { v + ".prizeShadow" }, typeof(tk2dTextMesh));
			}
			// Leaderboards: one tab bar (the buttons of both views) over the two panels the controller switches: the bloodline
			// view with its balance, and the scrolled table. The bloodline view runs first: its OnEnable picks the tab asked
			// for before the controller switches it off and the table reads the period.
			Add("Leaderboards", typeof(ViewLeaderboardController));
			EngineHost.RunFirst.Add(typeof(ViewLeaderboardBloodline));
			const string board = "ViewLeaderboardController";
			Child("Leaderboards", board, "tabs", true, new string[0]);
			Child("Leaderboards", board + "/tabs", "btnBalance", true,
				new[] { "ViewLeaderboardBloodline.btnBalance", "ViewLeaderboardGlobalAndFamily.btnBalance" }, typeof(tk2dUIItem), typeof(tk2dSprite));
			Child("Leaderboards", board + "/tabs", "btnGlobalAllTime", true,
				new[] { "ViewLeaderboardBloodline.btnGlobalAllTime", "ViewLeaderboardGlobalAndFamily.btnAlltime" }, typeof(tk2dUIItem), typeof(tk2dSprite));
			Child("Leaderboards", board + "/tabs", "btnTournament", true,
				new[] { "ViewLeaderboardBloodline.btnTournament", "ViewLeaderboardGlobalAndFamily.btnTournament" }, typeof(tk2dUIItem), typeof(tk2dSprite));
			Child("Leaderboards", board, "balance", true, new[] { "ViewLeaderboardController.ViewLeaderboardBloodline" }, typeof(ViewLeaderboardBloodline));
			Child("Leaderboards", board + "/balance", "ViewBloodlineBalance", true, new[] { "ViewLeaderboardBloodline.objBloodLineBalance" },
				typeof(ViewBloodlineBalance));
			Child("Leaderboards", board, "ViewLeaderboardScroll", true, new[] { "ViewLeaderboardController.ViewLeaderboardScroll" },
				typeof(tk2dUIScrollableArea));
			Child("Leaderboards", board + "/ViewLeaderboardScroll", "ViewLeaderboardGlobalAndFamily", true, new string[0],
				typeof(ViewLeaderboardGlobalAndFamily));
			Add("FightLog", typeof(ViewSelectFightController), typeof(FightLogSceneController), typeof(FightLogAmbushSceneController),
				typeof(ViewFindOpponentsController));
			Add("FightPvP", typeof(ViewFightPVPRoundController));
			Add("FightAmbush", typeof(ViewFightAmbushController));
			Add("Settings", typeof(ViewSettingsController));
			// Settings: the delete-account confirmation (the view hides it), the finished-deletion panel and the game-center
			// block (hidden), the intro video's prefab (named as the view finds its clone).
			const string settings = "ViewSettingsController";
			Child("Settings", settings, "PopupDeleteAccount", true, new[] { settings + ".PopupDeleteAccount" });
			foreach (string b in new[] { "btnDeleteAccountOk", "btnDeleteAccountCancel" })
				Child("Settings", settings + "/PopupDeleteAccount", b, true, new[] { settings + "." + b }, typeof(tk2dUIItem));
			Child("Settings", settings, "PopupDeleteAccountCompleted", false, new[] { settings + ".PopupDeleteAccountCompleted" });
			Child("Settings", settings + "/PopupDeleteAccountCompleted", "btnDeleteAccountRestartApp", true,
				new[] { settings + ".btnDeleteAccountRestartApp" }, typeof(tk2dUIItem));
			Child("Settings", settings, "gameCeterSettings", true, new[] { settings + ".gameCeterSettings" });
			Child("Settings", settings + "/gameCeterSettings", "gameCenterButton", true, new[] { settings + ".gameCenterButton" }, typeof(tk2dUIItem));
			Child("Settings", settings, "videoIntroBloodline", false, new[] { settings + ".videoIntro" });
			Add("Credits", typeof(ViewCreditsController));
			Also("FightAmbush", "ViewFightAmbushController", typeof(AudioSource));
			Child("FightAmbush", "ViewFightAmbushController", "popupLeaveFight", true, new[] { "ViewFightAmbushController.popupLeaveFight" });
			foreach (string b in new[] { "buttonYes", "buttoNo" })
				Child("FightAmbush", "ViewFightAmbushController/popupLeaveFight", b, true, new[] { "ViewFightAmbushController." + b }, typeof(tk2dUIItem));
			// FightLog: the ambush log and the opponents list start hidden; the views switch each other on.
			foreach (SceneObject s in EngineHost.Scenes["FightLog"])
				if (s.Name == "FightLogAmbushSceneController" || s.Name == "ViewFindOpponentsController") s.Active = false;
			EngineHost.Links["ViewSelectFightController.viewFightLogAmbush"] = "FightLogAmbushSceneController";
			EngineHost.Links["FightLogAmbushSceneController.ViewFindOpponents"] = "ViewFindOpponentsController";
			EngineHost.Links["ViewFindOpponentsController.previousViewAmbush"] = "FightLogAmbushSceneController";
			// The PvP log starts hidden too; the select view opens it, it opens the opponents list, which goes back to it.
			EngineHost.Scenes["FightLog"].First(s => s.Name == "FightLogSceneController").Active = false;
			EngineHost.Links["ViewSelectFightController.viewFightLogPvP"] = "FightLogSceneController";
			EngineHost.Links["FightLogSceneController.ViewFindOpponents"] = "ViewFindOpponentsController";
			EngineHost.Links["ViewFindOpponentsController.previousViewTactical"] = "FightLogSceneController";
			// FightPvP: the fight's root plays the fight theme; the dorlavo card it deals is a hidden object of the scene, with
			// its own components only (the fight tells a dorlavo card from a hero card by them).
			Also("FightPvP", "ViewFightPVPRoundController", typeof(AudioSource));
			Child("FightPvP", "ViewFightPVPRoundController", "dorlavoCardPrefab", false, new[] { "ViewFightPVPRoundController.dorlavoCardPrefab" },
				typeof(DorlavoCardPrefabController), typeof(tk2dUIItem), typeof(tk2dUIDragItem_mod));

			Dictionary<string, int> lengths = new Dictionary<string, int> {
				{ "ViewFightPVPRoundController.fields", 6 }, { "TutorialViewController.pvpExagons", 6 },
				{ "DeckNavigationMenu.cardIconsArray", 20 }, { "DailyPrizesListPrefab.dayPrize", 6 }, { "DailyPrizesListPrefab.dayImage", 6 },
				{ "PopupWeeklyRewardPrefab.cellTableTournament", 10 }, { "ControlPaneAmbush.roundsResult", 5 },
				{ "ViewFightAmbushController.userCards", 6 }, { "ViewFightAmbushController.oppCards", 6 },
				{ "ViewFightAmbushController.userDengens", 6 }, { "ViewFightAmbushController.sceneDiscard", 4 },
				{ "ViewFightAmbushController.sceneFight", 9 }, { "ViewFightAmbushController.sceneResult", 4 },
				{ "TutorialViewController.cardP1", 3 }, { "TutorialViewController.cardP2", 3 }, { "TutorialViewController.dorlavoP1", 2 },
			};
			EngineHost.ArrayLengths.Clear();
			foreach (KeyValuePair<string, int> kv in lengths) EngineHost.ArrayLengths[kv.Key] = kv.Value;
			// FightAmbush: element 0 of each hand and stage holds the others. What the code switches on starts off: each hand and
			// stage, the dorlavo slots, the result's popups, the discard's count and DONE, the fight's panes, start, banner and hint.
			EngineHost.Parents.Clear();
			EngineHost.Inactive.Clear();
			foreach (string a in new[] { "userCards", "oppCards", "userDengens", "sceneDiscard", "sceneFight", "sceneResult" }) {
				EngineHost.Inactive.Add("ViewFightAmbushController." + a + "[0]");
				for (int i = 1; i < lengths["ViewFightAmbushController." + a]; i++) {
					EngineHost.Parents["ViewFightAmbushController." + a + "[" + i + "]"] = a + "[0]";
					if (a == "userDengens" || a == "sceneResult") EngineHost.Inactive.Add("ViewFightAmbushController." + a + "[" + i + "]");
				}
			}
			foreach (string f in new[] { "sceneDiscard[2]", "sceneDiscard[3]", "sceneFight[1]", "sceneFight[4]", "sceneFight[5]", "sceneFight[6]", "sceneFight[8]" })
				EngineHost.Inactive.Add("ViewFightAmbushController." + f);

			EngineHost.Prefabs.Clear();
			Prefab("PopupManagerPrefab.userProfilePopup", typeof(ViewUserInfoPrefab));
			Prefab("PopupManagerPrefab.moreCoinsPopup", typeof(PopupMoreCoinsPrefab));
			Prefab("PopupManagerPrefab.moreCrystalsPopup", typeof(PopupMoreCrystalsPrefab));
			Prefab("PopupManagerPrefab.moreEnergyPopup", typeof(PopupMoreEnergyPrefab));
			Prefab("PopupManagerPrefab.moreCardsPopup", typeof(PopupMoreCardsPrefab));
			Prefab("PopupManagerPrefab.topBarDetailsPopup", typeof(PopupBarControllerPrefab));
			Prefab("PopupManagerPrefab.NFCFindOpponentsPopup", typeof(NFCFindOpponentsPrefab));
			Prefab("PopupManagerPrefab.NoConnectionPopup", typeof(PopupNoConnectionPrefab));
			Prefab("PopupManagerPrefab.LevelUpPopup", typeof(PopupLevelUpPrefab));
			Prefab("PopupManagerPrefab.ExitPopup", typeof(PopupMessageExitPrefab));
			Prefab("PopupManagerPrefab.MessagePopup", typeof(PopupMessagePrefab));
			Prefab("PopupManagerPrefab.ReviewPopup", typeof(PopupMessageReviewPrefab));
			Prefab("PopupManagerPrefab.UpdatePopup", typeof(PopupMessageUpdatePrefab));
			Prefab("PopupManagerPrefab.ChangeNickPopup", typeof(PopupChangeNicknamePrefab));
			Prefab("PopupManagerPrefab.SearchUserPopup", typeof(PopupSearchUserPrefab));
			Prefab("PopupManagerPrefab.InviteFriends", typeof(PopupInviteFriends));
			Prefab("PopupManagerPrefab.PopupSell", typeof(PopupSellPrefab));
			Prefab("PopupManagerPrefab.HelpPopup", typeof(PopupHelpPrefab));
			Prefab("PopupManagerPrefab.PushNotificationPopup", typeof(PopupPushNotificationPrefab));
			Prefab("PopupManagerPrefab.DailyRewardPopup", typeof(PopupDailyRewardPrefab));
			Prefab("PopupManagerPrefab.WeeklyRewardPopup", typeof(PopupWeeklyRewardPrefab));
			Prefab("PopupManagerPrefab.PinToStartPopup");
			Prefab("PopupManagerPrefab.MaintenancePopup", typeof(PopupMessageMaintenancePrefab));
			Prefab("PopupManagerPrefab.PromotionPopup", typeof(PopupPromotionPrefab));
			Prefab("PopupManagerPrefab.MarketPromotionPopup", typeof(PopupMarketPromotionPrefab));
			Prefab("PopupManagerPrefab.BuyGoldAccountPopup", typeof(PopupGoldAccountPrefab));
			Prefab("PopupManagerPrefab.noFacebook", typeof(PopupNoFacebookPrefab));
			Prefab("PopupManagerPrefab.GameCenterAccountRecoverPopup", typeof(PopupAccountRecover));
			Prefab("PopupManagerPrefab.LoadingPopupSimple");
			Prefab("ViewMainSceneController.OpenIABEventManagerPrefab", typeof(OpenIABEventManager));
			Prefab("ViewForgeInventory.inventoryPiecePrefab", typeof(InventoryPiecePrefab));
			Prefab("ViewForgeForge.inventoryPiecePrefab", typeof(InventoryPiecePrefab));
			Prefab("InventoryPiecePrefab.CharacterElementPrefab", typeof(CharacterElementImagePrefab));
			foreach (string f in new[] { "InventoryPiecePrefab.buttonAdd", "InventoryPiecePrefab.buttonSell", "InventoryPiecePrefab.buttonForge" })
				EngineHost.Inactive.Add(f);
			Prefab("ViewLeaderboardGlobalAndFamily.cellPrefab", typeof(CellTableNormalPrefab), typeof(tk2dUIItem), typeof(tk2dSprite));
			Prefab("FightLogAmbushSceneController.ScrollAreaPrefab", typeof(tk2dUIScrollableArea), typeof(GameObject));
			Prefab("FightLogAmbushSceneController.FightLogButton", typeof(FightLogAmbushButtonPrefab), typeof(tk2dUIItem));
			Prefab("FightLogAmbushSceneController.FightLogLabel", typeof(FightLogLabelSectionPrefab));
			Prefab("FightLogSceneController.ScrollAreaPrefab", typeof(tk2dUIScrollableArea), typeof(GameObject));
			Prefab("FightLogSceneController.FightLogButton", typeof(FightLogButtonPrefab), typeof(tk2dUIItem));
			Prefab("FightLogSceneController.FightLogLabel", typeof(FightLogLabelSectionPrefab));

			// FightPvP: the six hexes around the board (a card dragged onto one lands there).
			float[] hexX = { 0, 220, 220, 0, -220, -220 }, hexY = { 260, 130, -130, -260, -130, 130 };
			for (int i = 0; i < 6; i++) EngineHost.Positions["ViewFightPVPRoundController.fields[" + i + "]"] = new Vector3(hexX[i], hexY[i], 0);
			// A hex's values sit in their boxes, the strike's texts in its balloon.
			foreach (string f in new[] { "attackLabel:attackLabelBox", "denfeseLabel:defenseLabelBox", "balloonAtkDefTypeShoot:balloonAtkDef",
				"balloonAtkDefTValueShoot:balloonAtkDef", "balloonAtkDefTechShootIcon:balloonAtkDef", "balloonAtkDefDefenseIcon:balloonAtkDef" })
				EngineHost.Parents["ExagonPVPFightPrefab." + f.Split(':')[0]] = f.Split(':')[1];
			// The rating prompt's two panels hold their buttons; the tutorial's result balloon holds its prize panel, which holds
			// the prizes; the hidden NFC block holds the find-opponents view's NFC button.
			foreach (string f in new[] { "PopupMessageReviewPrefab.ratingYes:popupRating", "PopupMessageReviewPrefab.ratingNo:popupRating",
				"PopupMessageReviewPrefab.reviewYes:popupReview", "PopupMessageReviewPrefab.reviewNo:popupReview",
				"TutorialViewController.balloonResultPrize:balloonResult", "TutorialViewController.coinsPrize:balloonResultPrize",
				"TutorialViewController.crystalsPrize:balloonResultPrize", "TutorialViewController.energyPrize:balloonResultPrize",
				"ViewFindOpponentsController.NFCButton:NFCButtonWithLabel" })
				EngineHost.Parents[f.Split(':')[0]] = f.Split(':')[1];
			// The hub's weekly-prize button shows only while the week's prize is unchecked.
			EngineHost.Inactive.Add("ViewDashboardController.weeklyPrizeButton");
			// The help buttons (J60), each on the screen its help page describes (README). The forge's piece box and the speed-up
			// boxes, where three of them sit, start off as the code switches them on.
			Help("Dashboard", "ViewDashboardController", "dashboard");
			Help("Market", "ViewMarketController/graphicLayer", "market_home");
			Help("Market", "ViewMarketPackets", "market_pack");
			Help("Deck", "DeckViewCharacter", "deck_character", "DeckViewCharacter.helpButton");
			Help("Deck", "DeckViewMenu", "deck_home");
			Help("Deck", "DeckViewDorlavo", "deck_dorlavo");
			Help("FightLog", "FightLogSceneController", "fight_log");
			Help("FightLog", "FightLogAmbushSceneController", "fightlog_ambush");
			Help("FightPvP", "ViewFightPVPRoundController", "pvp");
			foreach (string f in new[] { "ViewForgeController.boxPiece", "DeckViewMissionCurrent.speedupBox", "DeckViewProductionCurrent.speedupBox" })
				EngineHost.Inactive.Add(f);
			EngineHost.Inside.Clear();
			foreach (string f in new[] { "ViewForgeController.boxPiece:forge", "DeckViewCharacter.viewKokoro:deck_kokoro", "DeckViewMission.selectMission:mission",
				"DeckViewMissionCurrent.speedupBox:speedup", "DeckViewProductionCurrent.speedupBox:speedup", "ViewFightAmbushController.sceneFight[0]:ambush",
				"PopupFightResultPrefabController.helpButton:pvp_loot", "NFCFindOpponentsPrefab.helpButton:nfc" })
				EngineHost.Inside[f.Split(':')[0]] = new[] { HelpButton(f.Split(':')[1]) };

			EngineHost.PlaceholderTypes.Clear();
			EngineHost.PlaceholderTypes["music"] = typeof(AudioClip);
			EngineHost.PlaceholderTypes["font"] = typeof(GameObject);
			EngineHost.PlaceholderTypes["e"] = typeof(Texture2D);
			EngineHost.PlaceholderTypes["d"] = typeof(Texture2D);
		}

		// A scene: its views, plus the popup manager, the top bar and the back button every scene holds.
		static void Add(string name, params Type[] views)
		{
			List<SceneObject> roots = views.Select(t => new SceneObject(t.Name, t)).ToList();
			// First: its Start plugs the popup delegates that the views' Start may already call.
			roots.Insert(0, new SceneObject("PopupManagerPrefab", typeof(PopupManagerPrefab)));
			roots.Add(new SceneObject("TopBar", typeof(TopBarController)));
			roots.Add(new SceneObject("backButton", typeof(BackButtonPrefab)) { Tag = "back-button" });
			EngineHost.Scenes[name] = roots.ToArray();
		}

		// More components on a root of a scene (the scene's object carries them beside its view).
		static void Also(string scene, string root, params Type[] components)
		{
			SceneObject s = EngineHost.Scenes[scene].First(o => o.Name == root);
			s.Components = s.Components.Concat(components).ToArray();
		}

		// An object placed under another object of the scene (its path), active or not as the scene holds it, and the
		// reference fields ("Class.field") that point at it.
		static void Child(string scene, string parent, string name, bool active, string[] fields, params Type[] components)
		{
			SceneObject child = new SceneObject(name, components) { Parent = parent, Active = active };
			foreach (string f in fields) EngineHost.Links[f] = parent + "/" + name;
			EngineHost.Scenes[scene] = EngineHost.Scenes[scene].Concat(new[] { child }).ToArray();
		}

		// A help button opening the help page `page`, under a scene object (its path) and pointed at by the given fields.
		static void Help(string scene, string parent, string page, params string[] fields)
		{
			Child(scene, parent, "helpButton", true, fields, typeof(HelpButtonPrefab));
			EngineHost.Scenes[scene].Last().Values["helpPopupName"] = page;
		}

		// The help button (HelpButtonPrefab; its button a placeholder) of the help page `page`.
		static SceneObject HelpButton(string page)
		{
			SceneObject help = new SceneObject("helpButton", typeof(HelpButtonPrefab));
			help.Values["helpPopupName"] = page;
			return help;
		}

		static void Prefab(string field, params Type[] components)
		{
			EngineHost.Prefabs[field] = components;
		}
	}
}
