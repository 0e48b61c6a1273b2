/*
 * Shows one deck slot icon and reports taps through CardTapped with the id of the character or
 * dorlavo it holds. Each setter first calls ResetCard, which clears the state and the click
 * subscription, then picks an icon and reattaches ItemClicked where the slot should respond.
 * Locked slots never subscribe, so taps on them raise nothing.
 */
using UnityEngine;

namespace TordaRo {
	/// <summary>
	/// Deck icon for a character, a dorlavo, or a locked or available empty slot.
	/// </summary>
	public class DeckCardNavigatorPrefab : MonoBehaviour {
		#region Variables
		
		/// Public		
		/// Actions
		public System.Action<int> CardTapped = (idCard) => {};

		/// Anchors
		public tk2dSprite background;
		public tk2dSprite image;

		/// Private
		private Character character;
		private Dorlavo dorlavo;

		private bool available;
		private bool locked;
		#endregion
		#region Public methods
		
		/// <summary>
		/// Unsubscribing here keeps ItemClicked from being attached twice when setters are called
		/// repeatedly on the same card.
		/// </summary>
		public void ResetCard()
		{
			background.gameObject.SetActive(false);
			image.SetSprite("deck_icon_normal");
			available = false; 
			locked = false;
			character = null;
			dorlavo = null;
			gameObject.GetComponent<tk2dUIItem>().OnClick -= ItemClicked;
		}

		public void SetCharacter(Character c)
		{
			ResetCard();
			character = c;
			// A null character leaves the card reset and unsubscribed, so it ignores taps.
			if(character == null) {
				return;
			}
			// Mission and production are tested separately, so when both are set the forge icon
			// replaces the mission icon.
			if(character.mission != null) {
				/// Character is in mission
				SetMissionOnCard();
			} if(character.production != null) {
				SetProductionOnCard();
			} 
			int level = EconomyController.GetLevelContainer(character.level);
			// Only an exactly full container shows the level-up icon, and it overrides any mission
			// or forge icon set above.
			if(character.skillContainer == level) {
				SetCardReadyToLevelup();
			}
			if(character.idCharacter == Singleton<Manager>.Instance.deck.GetCurrentCharacter().idCharacter) {
				SetCardSelected();
			}
			gameObject.GetComponent<tk2dUIItem>().OnClick += ItemClicked;
		}

		public void SetDorlavo(Dorlavo d)
		{
			ResetCard();
			dorlavo = d;
			if(dorlavo == null) {
				return;
			}
			// Selection only turns the background on; the icon is chosen independently.
			if(dorlavo.idUserDorlavo == Singleton<Manager>.Instance.deck.GetCurrentDorlavo().idUserDorlavo) {
				SetCardSelected();
			}
			// An active value of 2 or less shows the empty icon, even on the selected dorlavo.
			if(dorlavo.active <= 2) {
				SetCardEmpty();
			}
			gameObject.GetComponent<tk2dUIItem>().OnClick += ItemClicked;
		}

		private void ItemClicked()
		{
			if(character != null) {
				CardTapped(character.idCharacter);
				return;
			}
			if(dorlavo != null) {
				CardTapped(dorlavo.idUserDorlavo);
				return;
			}
			// An available slot has neither a character nor a dorlavo, so it reports 0.
			CardTapped(0);
		}
		
		public Character GetCharacter ()
		{
			return character;
		}

		public Dorlavo GetDorlavo()
		{
			return dorlavo;
		}

		public void SetCardSelected ()
		{
			background.gameObject.SetActive(true);
		}
		
		public void UnselectCard ()
		{
			background.gameObject.SetActive(false);
		}
		
		public void SetCardLocked ()
		{
			ResetCard();
			locked = true;
			image.SetSprite("deck_icon_locked");
		}
		
		public void SetCardAvailable ()
		{
			ResetCard();
			available = true;
			image.SetSprite("deck_icon_available");
			gameObject.GetComponent<tk2dUIItem>().OnClick += ItemClicked;
		}
		
		public void SetCardEmpty ()
		{
			image.SetSprite("deck_icon_empty");
		}
		
		private void SetCardReadyToLevelup ()
		{
			image.SetSprite("deck_icon_levelup");
		}
		
		private void SetMissionOnCard ()
		{
			// A timeout of zero or below counts as finished.
			if(character.mission.timeout <= 0) {
				image.SetSprite("deck_icon_mission_ready");
			} else {
				image.SetSprite("deck_icon_mission_inprogress");
			}
		}
		
		private void SetProductionOnCard ()
		{
			if(character.production.timeout <= 0) {
				image.SetSprite("deck_icon_forge_ready");
			} else {
				image.SetSprite("deck_icon_forge_inprogress");
			}
		}
		
		#endregion
	}
}
