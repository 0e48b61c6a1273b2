/*
 * OnEnable subscribes to controller, menu, view and forge events, hides both card views and runs
 * InitView; OnDisable removes each of those subscriptions. The active view decides where menu
 * input goes: next, previous and card taps check viewCharacter.activeSelf and otherwise act on the
 * dorlavo. A selected card is stored as the deck's current one before its view refreshes. The
 * navigation menu hides when a view enters forge or replace, and it reappears on return or on the
 * user's ItemInForge event.
 */
using UnityEngine;

namespace TordaRo
{
	/// <summary>
	/// Drives the deck scene: connects the controller's data and the menu's events to the character
	/// and dorlavo views.
	/// </summary>
	public class DeckViewSceneController : MonoBehaviour
	{
		public DeckSceneController controller;
		
		public DeckViewCharacter viewCharacter;
		public DeckViewDorlavo viewDorlavo;
		public DeckViewMenu menu;
		
		private void OnEnable()
		{
			controller.ControllerUpdated += ControllerUpdated;
			controller.ControllerUpdateMission += ControllerUpdatedMission;
			
			// buttons navigation
			menu.ButtonNextClicked += ButtonNextClicked;
			menu.ButtonPreviousClicked += ButtonPreviousClicked;
			
			// Both views start inactive, so SetCharacter in InitView is what activates the
			// character view as the default.
			viewCharacter.gameObject.SetActive(false);
			viewDorlavo.gameObject.SetActive(false);
			
			menu.ButtonCharacterTapped += ButtonCharacterOnClick;
			menu.ButtonDorlavoTapped += ButtonDorlavoOnClick;
			
			// on letter deck - card clicked
			menu.CardClicked += CardOnClick;
			
			viewCharacter.GoToForge += HideNavigationMenu;
			viewCharacter.GoToReplace += HideNavigationMenu;
			
			viewCharacter.BackFromForge += ShowNavigationMenu;
			viewCharacter.BackFromReplace += ShowNavigationMenu;
			viewCharacter.ShowMenu += ShowNavigationMenu;
			
			viewDorlavo.GoToReplace += HideNavigationMenu;
			
			viewDorlavo.BackFromReplace += ShowNavigationMenu;
			viewDorlavo.ShowMenu += ShowNavigationMenu;
			
			Manager.Instance.user.ItemInForge += ShowNavigationMenu;
			
			InitView();
		}
		
		private void OnDisable()
		{
			controller.ControllerUpdated -= ControllerUpdated;
			controller.ControllerUpdateMission -= ControllerUpdatedMission;
			
			menu.ButtonNextClicked -= ButtonNextClicked;
			menu.ButtonPreviousClicked -= ButtonPreviousClicked;
			
			menu.ButtonCharacterTapped -= ButtonCharacterOnClick;
			menu.ButtonDorlavoTapped -= ButtonDorlavoOnClick;
			
			menu.CardClicked -= CardOnClick;
			
			// character view
			viewCharacter.GoToForge -= HideNavigationMenu;
			viewCharacter.GoToReplace -= HideNavigationMenu;
			
			viewCharacter.BackFromForge -= ShowNavigationMenu;
			viewCharacter.BackFromReplace -= ShowNavigationMenu;
			viewCharacter.ShowMenu -= ShowNavigationMenu;
			
			// dorlavo view
			viewDorlavo.GoToReplace -= HideNavigationMenu;
			
			viewDorlavo.BackFromReplace -= ShowNavigationMenu;
			viewDorlavo.ShowMenu -= ShowNavigationMenu;
			
			
			// deck menu
			Manager.Instance.user.ItemInForge -= ShowNavigationMenu;
		}
		
		/// <summary>
		/// Selects the first character and dorlavo in the deck so both are set before any view reads
		/// them.
		/// </summary>
		private void InitView()
		{	
			Manager.Instance.deck.SetCurrentCharacter(controller.GetFirstCharacterInDeck());
			Manager.Instance.deck.SetCurrentDorlavo(controller.GetFirstDorlavoInDeck());
			// If the first entry is an empty slot with id 0, SetCharacter opens replace mode
			// instead of selecting it.
			SetCharacter(controller.GetFirstCharacterInDeck());
			menu.UpdateCharacterDeckList(controller.GetCharacterList());
		}
		
		private void Update()
		{
			// Back goes to the dashboard only when no popup is open.
			if(Manager.Instance.BackButtonPressed() && !Manager.Instance.popup.isPopupOpened())
			{
				Manager.Instance.LoadSceneAsync("dashboard");
			}
		}
		
		
		
		
		// NAVIGATION VIEWS
		public void ButtonNextClicked()
		{
			// Anything other than an active character view, including both views being inactive,
			// is handled as dorlavo navigation.
			if(viewCharacter.gameObject.activeSelf)
				GetNextCharacter();
			else
				GetNextDorlavo();
		}
		
		public void ButtonPreviousClicked()
		{
			if(viewCharacter.gameObject.activeSelf)
				GetPreviousCharacter();
			else
				GetPreviousDorlavo();
		}
		
		private void ButtonCharacterOnClick()
		{
			viewDorlavo.gameObject.SetActive(false);
			viewCharacter.gameObject.SetActive(true);
			
			menu.UpdateCharacterDeckList(controller.GetCharacterList());
		}
		
		private void ButtonDorlavoOnClick()
		{
			viewCharacter.gameObject.SetActive(false);
			viewDorlavo.gameObject.SetActive(true);
			
			menu.UpdateDorlavoDeckList(controller.GetDorlavoList());
		}
		
		private void CardOnClick(int idCard)
		{
			if(viewCharacter.gameObject.activeSelf)
			{
				// character
				if(idCard == 0)
				{
					// Card id 0 marks an empty deck slot, so tapping it opens replace mode.
					viewCharacter.SetReplaceCharacter();
				}
				else
				{
					Character character = controller.GetCharacterByIdInDeck(idCard);
					// An id not found in the deck is ignored and leaves the selection unchanged.
					if(character == null)
						return;
					
					SetCharacter(character);
				}
			}
			else
			{
				// dorlavo
				if(idCard == 0)
				{
					viewDorlavo.SetReplaceDorlavo();
				}
				else
				{
					Dorlavo dorlavo = controller.GetDorlavoByIdInDeck(idCard);
					if(dorlavo == null)
						return;
					
					// The dorlavo view is deactivated before SetDorlavo reactivates it, so its
					// enable handlers run again for the new card.
					viewDorlavo.gameObject.SetActive(false);
					SetDorlavo(dorlavo);
				}
			}
		}
		
		
		
		// SHOW - HIDE MENU
		private void HideNavigationMenu()
		{
			menu.Hide();
		}
		
		private void ShowNavigationMenu()
		{
			menu.Show();
		}
		
		
		
		
		
		
		// CHARACTER MANAGEMENT INSIDE THE SCENE
		public void SetCharacter(Character c)
		{
			// no character inside, replace
			if(c.idCharacter == 0)
			{
				// An empty slot opens replace mode and leaves the deck's current character as it
				// was.
				viewCharacter.gameObject.SetActive(true);
				viewCharacter.SetReplaceCharacter();
				return;
			}
			
			// Stored before the view refreshes, since viewCharacter.SetCharacter takes no argument
			// and the views read the deck's current character.
			Manager.Instance.deck.SetCurrentCharacter(c);
			
			// set character
			viewCharacter.gameObject.SetActive(true);
			viewCharacter.SetCharacter();
			
			// also set on menu
			menu.SetCharacterSelected(c);
		}
		
		public void GetNextCharacter()
		{
			SetCharacter(controller.GetNextCharacterInDeck());
		}
		
		public void GetPreviousCharacter()
		{
			SetCharacter(controller.GetPreviousCharacterInDeck());
		}
		
		private void ControllerUpdated()
		{
			// character seeing
			if(viewCharacter.gameObject.activeSelf)
			{
				// Re-selects the controller's current character and rebuilds the strip, so both
				// show the updated data.
				SetCharacter(controller.GetCurrentCharacterInDeck());
				menu.UpdateCharacterDeckList(controller.GetCharacterList());
			}
			// dorlavo seeing
			else if(viewDorlavo.gameObject.activeSelf)
			{
				// Deactivated first, as in CardOnClick, so SetDorlavo's reactivation reruns the
				// view's enable handlers.
				viewDorlavo.gameObject.SetActive(false);
				SetDorlavo(controller.GetCurrentDorlavoInDeck());
				menu.UpdateDorlavoDeckList(controller.GetDorlavoList());
			}
		}
		
		private void ControllerUpdatedMission()
		{
			// Mission changes only rebuild the character list; the active view is not touched.
			menu.UpdateCharacterDeckList(controller.GetCharacterList());
		}
		
		
		
		
		
		// DORLAVO MANAGEMENT INSIDE THE SCENE
		public void SetDorlavo(Dorlavo d)
		{
			// no dorlavo inside, replace
			if(d.idUserDorlavo == 0)
			{
				viewDorlavo.gameObject.SetActive(true);
				viewDorlavo.SetReplaceDorlavo();
				return;
			}
			
			Manager.Instance.deck.SetCurrentDorlavo(d);
			
			// set dorlavo
			viewDorlavo.gameObject.SetActive(true);
			viewDorlavo.SetDorlavo();
			
			// also set on menu
			menu.SetDorlavoSelected(d);
		}
		
		public void GetNextDorlavo()
		{
			// Deactivating first makes SetDorlavo's SetActive(true) a real enable, including on
			// the empty-slot branch, so the view redraws for the new card.
			viewDorlavo.gameObject.SetActive(false);
			SetDorlavo(controller.GetNextDorlavoInDeck());
		}
		
		public void GetPreviousDorlavo()
		{
			viewDorlavo.gameObject.SetActive(false);
			SetDorlavo(controller.GetPreviousDorlavoInDeck());
		}
	}
}
