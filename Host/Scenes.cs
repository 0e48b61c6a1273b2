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
			Add("MainScene", typeof(ViewMainSceneController));
			Add("Tutorial", typeof(TutorialViewController));
			Add("SignupBloodlines", typeof(ViewSignupBloodlinesController));
			Add("Dashboard", typeof(ViewDashboardController), typeof(DashboardAdsManager), typeof(ButtonFreeCoinsWithAdv));
			Add("Deck", typeof(DeckViewSceneController), typeof(DeckSceneController), typeof(DeckViewMenu), typeof(DeckNavigationMenu),
				typeof(DeckViewCharacter), typeof(DeckViewDorlavo));
			Add("Market", typeof(ViewMarketController), typeof(ViewMarketPackets), typeof(ViewMarketCoins), typeof(ViewMarketCrystals),
				typeof(ViewMarketDengens));
			// Leaderboards: one tab bar (the bloodline view's buttons, which the table view handles too) over the two panels the
			// controller switches: the bloodline balance and the scrolled table.
			Add("Leaderboards", typeof(ViewLeaderboardController));
			Child("Leaderboards", "ViewLeaderboardController", "ViewLeaderboardBloodline", true, typeof(ViewLeaderboardBloodline));
			foreach (string b in new[] { "btnBalance", "btnGlobalAllTime", "btnTournament" })
				Child("Leaderboards", "ViewLeaderboardBloodline", b, true, typeof(tk2dUIItem), typeof(tk2dSprite));
			Child("Leaderboards", "ViewLeaderboardController", "balance", true);
			Child("Leaderboards", "balance", "ViewBloodlineBalance", true, typeof(ViewBloodlineBalance));
			Child("Leaderboards", "ViewLeaderboardController", "ViewLeaderboardScroll", true, typeof(tk2dUIScrollableArea));
			Child("Leaderboards", "ViewLeaderboardScroll", "ViewLeaderboardGlobalAndFamily", true, typeof(ViewLeaderboardGlobalAndFamily));
			Add("FightLog", typeof(ViewSelectFightController), typeof(FightLogSceneController), typeof(FightLogAmbushSceneController),
				typeof(ViewFindOpponentsController));
			Add("FightPvP", typeof(ViewFightPVPRoundController));
			Add("FightAmbush", typeof(ViewFightAmbushController));
			Add("Settings", typeof(ViewSettingsController));
			// Settings: the delete-account confirmation (hidden by the view) and the finished-deletion panel (hidden in the scene).
			Child("Settings", "ViewSettingsController", "PopupDeleteAccount", true);
			Child("Settings", "PopupDeleteAccount", "btnDeleteAccountOk", true, typeof(tk2dUIItem));
			Child("Settings", "PopupDeleteAccount", "btnDeleteAccountCancel", true, typeof(tk2dUIItem));
			Child("Settings", "ViewSettingsController", "PopupDeleteAccountCompleted", false);
			Child("Settings", "PopupDeleteAccountCompleted", "btnDeleteAccountRestartApp", true, typeof(tk2dUIItem));
			Child("Settings", "ViewSettingsController", "gameCeterSettings", true);
			Child("Settings", "gameCeterSettings", "gameCenterButton", true, typeof(tk2dUIItem));
			Child("Settings", "ViewSettingsController", "videoIntroBloodline", false);	// the intro video's prefab, as the view finds its clone
			Add("Credits", typeof(ViewCreditsController));

			Dictionary<string, int> lengths = new Dictionary<string, int> {
				{ "ViewFightPVPRoundController.fields", 6 }, { "TutorialViewController.pvpExagons", 6 },
				{ "DeckNavigationMenu.cardIconsArray", 20 }, { "DailyPrizesListPrefab.dayPrize", 6 }, { "DailyPrizesListPrefab.dayImage", 6 },
				{ "PopupWeeklyRewardPrefab.cellTableTournament", 10 }, { "ControlPaneAmbush.roundsResult", 5 },
				{ "ViewFightAmbushController.userCards", 5 }, { "ViewFightAmbushController.oppCards", 5 },
				{ "ViewFightAmbushController.userDengens", 5 },
			};
			EngineHost.ArrayLengths.Clear();
			foreach (KeyValuePair<string, int> kv in lengths) EngineHost.ArrayLengths[kv.Key] = kv.Value;

			// Reference fields pointing at another object of the scene: "Class.field" -> that object's name.
			Dictionary<string, string> links = new Dictionary<string, string> {
				{ "ViewLeaderboardController.ViewLeaderboardBloodline", "balance" },
				{ "ViewLeaderboardController.ViewLeaderboardScroll", "ViewLeaderboardScroll" },
				{ "ViewLeaderboardBloodline.objBloodLineBalance", "ViewBloodlineBalance" },
				{ "ViewLeaderboardBloodline.btnBalance", "btnBalance" }, { "ViewLeaderboardGlobalAndFamily.btnBalance", "btnBalance" },
				{ "ViewLeaderboardBloodline.btnGlobalAllTime", "btnGlobalAllTime" }, { "ViewLeaderboardGlobalAndFamily.btnAlltime", "btnGlobalAllTime" },
				{ "ViewLeaderboardBloodline.btnTournament", "btnTournament" }, { "ViewLeaderboardGlobalAndFamily.btnTournament", "btnTournament" },
			};
			foreach (string f in new[] { "PopupDeleteAccount", "btnDeleteAccountOk", "btnDeleteAccountCancel", "PopupDeleteAccountCompleted", "btnDeleteAccountRestartApp",
				"gameCeterSettings", "gameCenterButton" })
				links["ViewSettingsController." + f] = f;
			links["ViewSettingsController.videoIntro"] = "videoIntroBloodline";
			EngineHost.Links.Clear();
			foreach (KeyValuePair<string, string> kv in links) EngineHost.Links[kv.Key] = kv.Value;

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
			Prefab("ViewLeaderboardGlobalAndFamily.cellPrefab", typeof(CellTableNormalPrefab), typeof(tk2dUIItem), typeof(tk2dSprite));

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
			roots.Add(new SceneObject("PopupManagerPrefab", typeof(PopupManagerPrefab)));
			roots.Add(new SceneObject("TopBar", typeof(TopBarController)));
			roots.Add(new SceneObject("BackButtonPrefab", typeof(BackButtonPrefab)) { Tag = "back-button" });
			EngineHost.Scenes[name] = roots.ToArray();
			EngineHost.Scenes[name.ToLower()] = EngineHost.Scenes[name];
		}

		// An object placed under another object of the scene, active or not as the scene holds it.
		static void Child(string scene, string parent, string name, bool active, params Type[] components)
		{
			SceneObject child = new SceneObject(name, components) { Parent = parent, Active = active };
			EngineHost.Scenes[scene] = EngineHost.Scenes[scene.ToLower()] = EngineHost.Scenes[scene].Concat(new[] { child }).ToArray();
		}

		static void Prefab(string field, params Type[] components)
		{
			EngineHost.Prefabs[field] = components;
		}
	}
}
