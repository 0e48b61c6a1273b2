/*
 * Drives the card menu for the deck's current character: it fills in stats, kokoro bars and
 * technique icons, and greys out or enables the action buttons. Callers request a redraw through
 * UpdateMenu or ResetMenu, which only set a flag, and the next Update builds the menu from the
 * Manager's current character. Button taps arrive through tk2d UI items, are checked against each
 * button's current sprite name, which doubles as its locked or selected state, and are then
 * forwarded to the public actions. User events for evolving, kokoro and character changes are
 * subscribed only while the component is enabled, and they refresh the display directly.
 */
using UnityEngine;

namespace TordaRo {
	public class CharacterCardMenu : MonoBehaviour {
		#region Variables

		/// Public		
		/// Actions
		public System.Action ButtonForgeOnClick = () => {};
		/// <summary>
		/// Each action starts as an empty delegate, so the click handlers can invoke it even when
		/// no listener has been attached.
		/// </summary>
		public System.Action ButtonMissionOnClick = () => {};
		public System.Action ButtonKokoroOnClick = () => {};
		public System.Action ButtonReplaceOnClick = () => {};

		/// Anchors
		public GameObject kokoroBar;
		public GameObject kokoroBarUsed;
		public tk2dTextMesh kokoroValue;

		/// Buttons
		public GameObject btnForgeItem;
		public GameObject btnSendInMission;
		public GameObject btnUpgradeKokoro;
		public GameObject btnReplaceCard;
		public Animator btnForgeItemAnimator;
		public Animator btnSendInMissionAnimator;

		/// Menus
		public tk2dTextMesh menuCardAttack;
		public tk2dTextMesh menuCardDefense;
		public tk2dSprite menuEvolveButton;
		public tk2dTextMesh menuEvolvetext;
		public tk2dSprite menuCardLevel;
		public tk2dTextMesh menuCardName;
		public tk2dSprite menuCardTech1;
		public tk2dSprite menuCardTech2;
		public tk2dSprite menuCardTech3;
		public tk2dSprite menuCardTech4;

		/// Private
		private Character currentCharacter;
		/// <summary>
		/// Set by UpdateMenu and ResetMenu and cleared by Update, so several requests in one frame
		/// produce a single DrawMenu call.
		/// </summary>
		private bool updateAvailable;
		/// <summary>
		/// Vector3.zero doubles as the not-yet-saved marker, so a real local position of exactly
		/// zero is captured again on each UpdateMenu call.
		/// </summary>
		private Vector3 originalePosition = Vector3.zero;
		/// <summary>
		/// Width range for both kokoro bars: an empty container still draws barMin wide, and a full
		/// one draws barMax wide.
		/// </summary>
		private float barMin = 75f;
		private float barMax = 302f;
		
		#endregion
		
		#region MonoBehaviour functions

		/// <summary>
		/// Start runs once, so the button handlers are attached a single time for the component's
		/// life.
		/// </summary>
		void Start ()
		{
			/// Buttons
			btnForgeItem.GetComponent<tk2dUIItem>().OnClickUIItem += ButtonForgeItemOnClick;
			btnSendInMission.GetComponent<tk2dUIItem>().OnClickUIItem += ButtonSendInMissionOnClick;
			btnUpgradeKokoro.GetComponent<tk2dUIItem>().OnClickUIItem += ButtonUpgradeKokoroOnClick;
			btnReplaceCard.GetComponent<tk2dUIItem>().OnClickUIItem += ButtonReplaceCardOnClick;
			
		}

		/// <summary>
		/// Paired with OnDisable so that a disabled menu stops reacting to user events.
		/// </summary>
		void OnEnable ()
		{
			/// Register game events
			Singleton<Manager>.Instance.user.CharacteCardEvolved += CharacteCardEvolved;
			Singleton<Manager>.Instance.user.KokoroCardApplied += KokoroCardApplied;
			Singleton<Manager>.Instance.user.CharacterUpdated += CharacterUpdated;
		}

		void OnDisable ()
		{
			/// Unregister game events
			Singleton<Manager>.Instance.user.CharacteCardEvolved -= CharacteCardEvolved;
			Singleton<Manager>.Instance.user.KokoroCardApplied -= KokoroCardApplied;
			Singleton<Manager>.Instance.user.CharacterUpdated -= CharacterUpdated;
		}

		void Update ()
		{
			if(!updateAvailable) {
				return;
			}
			// Cleared before drawing, so a request made during DrawMenu schedules another draw on
			// the next frame.
			updateAvailable = false;
			DrawMenu();
		}

		#endregion
		
		#region Public functions
		
		public void UpdateMenu ()
		{
			updateAvailable = true;
			/// Saved original position
			if(originalePosition == Vector3.zero) {
				originalePosition = transform.localPosition;
			}
		}
		
		#endregion
		
		#region Private functions

		/// <summary>
		/// Only adds locks on top of the buttons' current state and never unlocks them, which is
		/// why ResetMenu cleans the menu before requesting a draw.
		/// </summary>
		private void DrawMenu ()
		{
			currentCharacter = Singleton<Manager>.Instance.deck.GetCurrentCharacter();
			// With no current character, the previous labels and button states are left as they
			// are.
			if(currentCharacter == null) {
				return;
			}
			SetCharacterCardMenuInfos();
			int maxContainer = EconomyController.GetLevelContainer(currentCharacter.level);
			// A full or overfull container, for example skillContainer 12 against a level
			// container of 10, greys the action buttons and shows the evolve control.
			if(currentCharacter.skillContainer >= maxContainer) {
				/// Set Evolve visible
				LockCharacterCardToEvolve();
			}
			// A character busy in a mission or production gets all four buttons greyed and
			// unclickable, even if the evolve lock has already done the same.
			if(currentCharacter.mission != null || currentCharacter.production != null) {
				LockCharacterCardMenu();
			}
			// Only the sprite changes here and the collider stays enabled, so a tap still reaches
			// ButtonReplaceCardOnClick, which then offers the more-cards popup.
			if(Singleton<Manager>.Instance.user.GetCharactersNotInDeck().Count <= 0) {
				btnReplaceCard.GetComponent<tk2dSprite>().SetSprite("ex-btn-small-disabled");
			}
		}
		
		public void ResetMenu ()
		{
			CleanCharacterCardMenu();
			updateAvailable = true;
		}

		private void SetCharacterCardMenuInfos ()
		{
			if(currentCharacter == null) {
				return;
			}
			menuCardAttack.text = currentCharacter.attackValue.ToString();
			menuCardDefense.text = currentCharacter.defenceValue.ToString();
			menuCardLevel.SetSprite("level-number-" + currentCharacter.level);
			menuCardName.text = currentCharacter.name.ToUpper();
			menuCardTech1.SetSprite ("technique" + currentCharacter.attack1SkillId);
			menuCardTech2.SetSprite ("technique" + currentCharacter.attack2SkillId);
			menuCardTech3.SetSprite ("technique" + currentCharacter.defence1SkillId);
			menuCardTech4.SetSprite ("technique" + currentCharacter.defence2SkillId);
			int maxContainer = EconomyController.GetLevelContainer(currentCharacter.level);
			int skillContainer = currentCharacter.skillContainer;
			// Fill maps skillContainer over maxContainer linearly onto barMin to barMax: with 5 of
			// 10, perc is 50 and the width is 50 * 227 / 100 + 75 = 188.5.
			float perc = (float)skillContainer / (float)maxContainer * 100f;
			float perselected = perc * (barMax - barMin) / 100f + barMin;
			// Only the upper end is clamped, so a container above its maximum still draws barMax
			// wide.
			if(perselected > barMax) {
				perselected = barMax;
			}
			// The dimensions are read and written back whole because only the width changes and
			// the height must be kept.
			Vector2 dim1 = kokoroBar.GetComponent<tk2dSlicedSprite>().dimensions;
			dim1 = new Vector2(perselected, dim1.y);
			kokoroBar.GetComponent<tk2dSlicedSprite>().dimensions = dim1;
			// The second bar measures attack plus defence against the same container, so 3 + 2 of
			// 10 also gives 50 percent and a width of 188.5.
			float skills = (float)(currentCharacter.attackValue + currentCharacter.defenceValue) / (float)maxContainer  * 100f;
			float percUsed = skills * (barMax - barMin) / 100f + barMin;
			if(percUsed > barMax) {
				percUsed = barMax;
			}
			Vector2 dim2 = kokoroBarUsed.GetComponent<tk2dSlicedSprite>().dimensions;
			dim2 = new Vector2(percUsed, dim2.y);
			kokoroBarUsed.GetComponent<tk2dSlicedSprite>().dimensions = dim2;
			kokoroValue.text = currentCharacter.skillContainer + "/" + maxContainer;
		}
		
		/// <summary>
		/// Grey sprites make the click handlers return early, and disabling the MeshColliders stops
		/// taps from reaching them at all.
		/// </summary>
		private void LockCharacterCardMenu ()
		{
			btnForgeItem.GetComponent<tk2dSprite>().SetSprite ("deck_button_gray");
			btnSendInMission.GetComponent<tk2dSprite>().SetSprite ("deck_button_gray");
			btnUpgradeKokoro.GetComponent<tk2dSprite>().SetSprite ("deck_button_gray");
			btnReplaceCard.GetComponent<tk2dSprite>().SetSprite ("ex-btn-small-disabled");
			btnForgeItem.GetComponent<MeshCollider>().enabled = false;
			btnSendInMission.GetComponent<MeshCollider>().enabled = false;
			btnUpgradeKokoro.GetComponent<MeshCollider>().enabled = false;
			btnReplaceCard.GetComponent<MeshCollider>().enabled = false;
		}
		
		/// <summary>
		/// Applies the same lock as LockCharacterCardMenu, then shows the evolve control.
		/// </summary>
		private void LockCharacterCardToEvolve ()
		{
			btnForgeItem.GetComponent<tk2dSprite>().SetSprite ("deck_button_gray");
			btnSendInMission.GetComponent<tk2dSprite>().SetSprite ("deck_button_gray");
			btnUpgradeKokoro.GetComponent<tk2dSprite>().SetSprite ("deck_button_gray");
			btnReplaceCard.GetComponent<tk2dSprite>().SetSprite ("ex-btn-small-disabled");
			btnForgeItem.GetComponent<MeshCollider>().enabled = false;
			btnSendInMission.GetComponent<MeshCollider>().enabled = false;
			btnUpgradeKokoro.GetComponent<MeshCollider>().enabled = false;
			btnReplaceCard.GetComponent<MeshCollider>().enabled = false;
			EnableEvolveButton();
		}
		
		private void EnableEvolveButton()
		{
			menuEvolveButton.SetSprite("deck_cardmenu_level_upgradebg");
			menuEvolvetext.gameObject.SetActive(true);
			// The level number is dimmed to half opacity while the evolve background is shown, and
			// DisableEvolveButton restores full opacity.
			menuCardLevel.color = new Color(menuCardLevel.color.r, menuCardLevel.color.g, menuCardLevel.color.b, 0.5f);
			// Below level 6 the evolve control becomes clickable; at level 6 or more it stays
			// inert and only shows MAX.
			if(currentCharacter.level < 6) {
				menuEvolveButton.GetComponent<tk2dUIItem>().enabled = true;
				// Removing before adding keeps exactly one subscription, since every redraw that
				// reaches this point calls it again.
				menuEvolveButton.GetComponent<tk2dUIItem>().OnClick -= EvolveButtonOnClick;
				menuEvolveButton.GetComponent<tk2dUIItem>().OnClick += EvolveButtonOnClick;
			} else {
				menuEvolvetext.text = "MAX";
			}
		}
		
		private void DisableEvolveButton()
		{
			menuEvolveButton.SetSprite("deck_cardmenu_levelbg");
			menuEvolvetext.gameObject.SetActive(false);
			menuCardLevel.color = new Color(menuCardLevel.color.r, menuCardLevel.color.g, menuCardLevel.color.b, 1f);
			// The UI item is disabled and unsubscribed, so the evolve control ignores taps until
			// EnableEvolveButton runs again.
			menuEvolveButton.GetComponent<tk2dUIItem>().enabled = false;
			menuEvolveButton.GetComponent<tk2dUIItem>().OnClick -= EvolveButtonOnClick;
		}
		
		private void UnlockCharacterCardMenu ()
		{
			btnForgeItem.GetComponent<tk2dSprite>().SetSprite ("deck_button_purple");
			btnSendInMission.GetComponent<tk2dSprite>().SetSprite ("deck_button_purple");
			btnUpgradeKokoro.GetComponent<tk2dSprite>().SetSprite ("deck_button_purple");
			btnReplaceCard.GetComponent<tk2dSprite>().SetSprite ("ex-btn-small-enabled");
			btnForgeItem.GetComponent<MeshCollider>().enabled = true;
			btnSendInMission.GetComponent<MeshCollider>().enabled = true;
			btnUpgradeKokoro.GetComponent<MeshCollider>().enabled = true;
			btnReplaceCard.GetComponent<MeshCollider>().enabled = true;
		}
		
		/// <summary>
		/// Returns the buttons and the evolve control to their default unlocked state, and DrawMenu
		/// then reapplies any locks the character needs.
		/// </summary>
		private void CleanCharacterCardMenu ()
		{
			UnlockCharacterCardMenu();
			DisableEvolveButton();
		}

		#endregion

		#region Buttons Callbacks
		
		private void ButtonForgeItemOnClick (tk2dUIItem itemPressed)
		{
			// The sprite name is the button state: grey means locked, green means selected and
			// purple means idle, so each tap toggles between green and purple before the action is
			// raised.
			if(itemPressed.GetComponent<tk2dSprite>().CurrentSprite.name == "deck_button_gray") {
				return;
			}
			if(itemPressed.GetComponent<tk2dSprite>().CurrentSprite.name == "deck_button_green") {
				itemPressed.GetComponent<tk2dSprite>().SetSprite("deck_button_purple");
			} else {
				itemPressed.GetComponent<tk2dSprite>().SetSprite("deck_button_green");
			}
			ButtonForgeOnClick();
		}
		
		private void ButtonSendInMissionOnClick (tk2dUIItem itemPressed)
		{
			if(itemPressed.GetComponent<tk2dSprite>().CurrentSprite.name == "deck_button_gray") {
				return;
			}
			if(itemPressed.GetComponent<tk2dSprite>().CurrentSprite.name == "deck_button_green") {
				itemPressed.GetComponent<tk2dSprite>().SetSprite("deck_button_purple");
			} else {
				itemPressed.GetComponent<tk2dSprite>().SetSprite("deck_button_green");
			}
			ButtonMissionOnClick();
		}
		
		private void ButtonUpgradeKokoroOnClick (tk2dUIItem itemPressed)
		{
			if(itemPressed.GetComponent<tk2dSprite>().CurrentSprite.name == "deck_button_gray") {
				return;
			}
			if(itemPressed.GetComponent<tk2dSprite>().CurrentSprite.name == "deck_button_green") {
				itemPressed.GetComponent<tk2dSprite>().SetSprite("deck_button_purple");
			} else {
				itemPressed.GetComponent<tk2dSprite>().SetSprite("deck_button_green");
			}
			ButtonKokoroOnClick();
		}
		
		private void ButtonReplaceCardOnClick (tk2dUIItem itemPressed)
		{
			/// Check if is locked
			if(itemPressed.GetComponent<tk2dSprite>().CurrentSprite.name == "ex-btn-small-disabled") {
				/// No cards left to replace with, so suggest getting more
				if(Singleton<Manager>.Instance.user.GetCharactersNotInDeck().Count <= 0) {
					Singleton<Manager>.Instance.popup.ShowPopupMoreCards();
				}
				// A disabled replace button never raises ButtonReplaceOnClick, whether or not the
				// popup was shown.
				return;
			}
			// Tapping toggles between the enabled and active sprites; any other sprite name falls
			// back to the enabled one.
			if(itemPressed.GetComponent<tk2dSprite>().CurrentSprite.name == "ex-btn-small-enabled") {
				itemPressed.GetComponent<tk2dSprite>().SetSprite("ex-btn-small-active");
			} else {
				itemPressed.GetComponent<tk2dSprite>().SetSprite("ex-btn-small-enabled");
			}
			ButtonReplaceOnClick();
		}
		#endregion
		
		#region Actions

		public void SetMenuForForge()
		{
			// Each mode resets the opposite trigger first, so a trigger left pending from an
			// earlier switch cannot fire the wrong transition later.
			gameObject.GetComponent<Animator>().ResetTrigger("normal");
			gameObject.GetComponent<Animator>().SetTrigger("forge");
			btnSendInMissionAnimator.ResetTrigger("show");
			btnSendInMissionAnimator.SetTrigger("hide");
			// Green marks forge as the selected mode, so the next forge tap toggles it back to
			// purple.
			btnForgeItem.GetComponent<tk2dSprite>().SetSprite ("deck_button_green");
		}
		
		public void SetMenuForDeck ()
		{
			gameObject.GetComponent<Animator>().ResetTrigger("forge");
			gameObject.GetComponent<Animator>().SetTrigger("normal");
			btnForgeItemAnimator.ResetTrigger("hide");
			btnForgeItemAnimator.SetTrigger("show");
			btnSendInMissionAnimator.ResetTrigger("hide");
			btnSendInMissionAnimator.SetTrigger("show");
		}

		public void SetMenuForReplace ()
		{
			// Greying the other buttons blocks them through the sprite check in their click
			// handlers, while their colliders stay enabled.
			btnForgeItem.GetComponent<tk2dSprite>().SetSprite ("deck_button_gray");
			btnUpgradeKokoro.GetComponent<tk2dSprite>().SetSprite ("deck_button_gray");
			btnSendInMission.GetComponent<tk2dSprite>().SetSprite ("deck_button_gray");
			btnSendInMissionAnimator.ResetTrigger("show");
			btnSendInMissionAnimator.SetTrigger("hide");
		}
		
		public void SetMenuForKokoro ()
		{
			btnForgeItem.GetComponent<tk2dSprite>().SetSprite ("deck_button_gray");
			// The replace button shows as disabled, so a tap on it only opens the more-cards popup
			// when no spare characters remain.
			btnReplaceCard.GetComponent<tk2dSprite>().SetSprite ("ex-btn-small-disabled");
			btnSendInMission.GetComponent<tk2dSprite>().SetSprite ("deck_button_gray");
			btnForgeItemAnimator.ResetTrigger("show");
			btnSendInMissionAnimator.ResetTrigger("show");
			btnForgeItemAnimator.SetTrigger("hide");
			btnSendInMissionAnimator.SetTrigger("hide");
		}

		private void EvolveButtonOnClick ()
		{
			// Uses the character captured by the last DrawMenu or event refresh, not a fresh
			// lookup.
			Singleton<Manager>.Instance.user.EvolveCharacter(currentCharacter.idCharacter);
		}

		private void CharacteCardEvolved (int idCharacter)
		{
			/// Card has been evolved so reset and draw menu again
			CleanCharacterCardMenu();
			// Redraws immediately rather than waiting for Update, after the clean step has cleared
			// the locks and the evolve state.
			DrawMenu();
		}

		private void KokoroCardApplied ()
		{
			currentCharacter = Singleton<Manager>.Instance.deck.GetCurrentCharacter();
			// Refreshes only the labels and bars; button locks and the evolve control keep their
			// state until the next DrawMenu.
			SetCharacterCardMenuInfos();
		}

		private void CharacterUpdated ()
		{
			// Same refresh as KokoroCardApplied, triggered by the CharacterUpdated event.
			currentCharacter = Singleton<Manager>.Instance.deck.GetCurrentCharacter();
			SetCharacterCardMenuInfos();
		}
		#endregion
	}
}
