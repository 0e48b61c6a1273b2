/*
 * Re-raises taps on the next and previous buttons and on navigation-menu cards through public
 * Action fields, and keeps a two-state toggle between the character and dorlavo sides. Tapping a
 * side gives that button the active sprite and the other the enabled sprite, and shows only that
 * side's replace button. Start sets up the character side this way without raising any event. Deck
 * lists are passed straight to the navigation menu, while Show and Hide drive the Animator and
 * record visibility in viewEnabled.
 */
using System;
using System.Collections;
using UnityEngine;

namespace TordaRo
{
	/// <summary>
	/// Bottom menu of the deck screen: toggles between character and dorlavo lists and re-raises its
	/// buttons and card taps as events for the scene controller.
	/// </summary>
	public class DeckViewMenu : MonoBehaviour
	{
		/// <summary>
		/// Empty-delegate initializers let the click handlers invoke these fields with no null
		/// check, even when nothing has subscribed.
		/// </summary>
		public System.Action ButtonNextClicked = delegate(){};
		public System.Action ButtonPreviousClicked = delegate(){};

		/// <summary>
		/// The scene controller subscribes to this and treats a card id of 0 as a request to
		/// replace rather than select.
		/// </summary>
		public System.Action<int> CardClicked = delegate(int idCard){};
		
		public DeckNavigationMenu navigationMenu;
		public GameObject whiteStripe;
		
		public GameObject btnReplaceCharacter;
		public GameObject btnReplaceDorlavo;
		
		private ArrayList characterDeckList;
		private ArrayList dorlavoDeckList;
		
		public tk2dUIItem buttonNext;
		public tk2dUIItem buttonPrevious;
		
		public tk2dUIItem buttonDorlavo;
		public tk2dUIItem buttonCharacter;
		
		public tk2dSprite buttonDorlavoSprite;
		public tk2dSprite buttonCharacterSprite;
		
		public System.Action ButtonCharacterTapped = delegate(){};
		public System.Action ButtonDorlavoTapped = delegate(){};
		
		/// <summary>
		/// Set by Show and Hide and cleared in OnDisable, so a disabled menu never reads as shown.
		/// </summary>
		public bool viewEnabled;
		
		/// <summary>
		/// Subscriptions are made once here and never removed. The initial sprites and replace
		/// buttons match ButtonCharacterOnClick but raise no event.
		/// </summary>
		private void Start()
		{
			buttonNext.OnClick += ButtonNextOnClick;
			buttonPrevious.OnClick += ButtonPreviousOnClick;
			
			buttonCharacter.OnClick += ButtonCharacterOnClick;
			buttonDorlavo.OnClick += ButtonDorlavoOnClick;
			
			navigationMenu.CardTapped += CardTapped;
			
			buttonCharacterSprite.GetComponent<tk2dSprite>().SetSprite("ex-btn-small-active");
			buttonDorlavoSprite.GetComponent<tk2dSprite>().SetSprite("ex-btn-small-enabled");
			
			btnReplaceCharacter.SetActive(true);
			btnReplaceDorlavo.SetActive(false);
		}
		
		private void OnDisable()
		{
			viewEnabled = false;
		}
		
		public void Show()
		{
			viewEnabled = true;
			// Resetting the opposite trigger first keeps a pending hide from also firing after
			// this show when both are set close together.
			this.gameObject.GetComponent<Animator>().ResetTrigger("hide");
			this.gameObject.GetComponent<Animator>().SetTrigger("show");
		}
		
		public void Hide()
		{
			viewEnabled = false;
			this.gameObject.GetComponent<Animator>().ResetTrigger("show");
			this.gameObject.GetComponent<Animator>().SetTrigger("hide");
		}
		
		private void CardTapped(int idCard)
		{
			CardClicked(idCard);
		}
		
		private void ButtonCharacterOnClick()
		{
			// Raised before the visuals change. Tapping the side that is already active raises it
			// again.
			ButtonCharacterTapped();
			
			buttonCharacterSprite.GetComponent<tk2dSprite>().SetSprite("ex-btn-small-active");
			buttonDorlavoSprite.GetComponent<tk2dSprite>().SetSprite("ex-btn-small-enabled");
			
			btnReplaceCharacter.SetActive(true);
			btnReplaceDorlavo.SetActive(false);
		}
		
		private void ButtonDorlavoOnClick()
		{
			ButtonDorlavoTapped();
			
			buttonDorlavoSprite.GetComponent<tk2dSprite>().SetSprite("ex-btn-small-active");
			buttonCharacterSprite.GetComponent<tk2dSprite>().SetSprite("ex-btn-small-enabled");
			
			btnReplaceCharacter.SetActive(false);
			btnReplaceDorlavo.SetActive(true);
		}
		
		/// <summary>
		/// The scene controller calls this on every switch to the character side and after
		/// controller updates, so the strip is rebuilt each time.
		/// </summary>
		public void UpdateCharacterDeckList(ArrayList list)
		{
			characterDeckList = list;
			navigationMenu.SetNavigationCharacterMenu(characterDeckList);
		}
		
		public void SetCharacterSelected(Character c)
		{
			navigationMenu.SetNavigationCharacterCardSelected(c);
		}
		
		public void UpdateDorlavoDeckList(ArrayList list)
		{
			dorlavoDeckList = list;
			navigationMenu.SetNavigationDorlavoMenu(dorlavoDeckList);
		}
		
		public void SetDorlavoSelected(Dorlavo d)
		{
			navigationMenu.SetNavigationDorlavoCardSelected(d);
		}
		
		
		private void ButtonNextOnClick()
		{
			ButtonNextClicked();
		}
		
		private void ButtonPreviousOnClick()
		{
			ButtonPreviousClicked();
		}
	}
}
