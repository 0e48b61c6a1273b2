/*
 * Runs the character deck screen: it shows the deck manager's current character and switches
 * between the forge, mission selection, kokoro and replace views. Menu buttons toggle these views,
 * and each view's own close event shuts it. Opening a view hides the ones that clash with it and
 * sets the matching menu mode. GoToForge, GoToReplace and their Back actions let subscribers react
 * to entering and leaving forge and replace. Swipes on the character layer go to the scene
 * controller's next and previous buttons. SetReplaceCharacter sets isEmptyReplace, which tells the
 * replace close handler to rebuild the whole character view.
 */
using UnityEngine;
using System;

namespace TordaRo
{
	public class DeckViewCharacter : MonoBehaviour 
	{
		public DeckViewSceneController viewController;
		
		public CharacterCardMenu characterMenu;
		public CharacterCardLayer characterayer;
		
		Character currentCharacter;
		
		public DeckViewMission viewMission;
		public DeckViewProduction viewProduction;
		public DeckViewForge viewForge;
		public DeckViewKokoro viewKokoro;
		public ViewReplaceCardController viewReplaceCard;

		public GameObject helpButton;
		
		public Action GoToForge = () => {};
		public Action GoToReplace = () => {};
		
		public Action BackFromForge = () => {};
		public Action BackFromReplace = () => {};
		
		public Action ShowMenu = () => {};
		public Action HideMenu = () => {};
		
		// Use this for initialization
		void Start () 
		{
			// Menu and close events are hooked once, at start; the swipe events are hooked and
			// unhooked on each enable and disable.
			characterMenu.ButtonForgeOnClick += ButtonForgeOnClick;
			characterMenu.ButtonMissionOnClick += ButtonMissionOnClick;
			characterMenu.ButtonKokoroOnClick += ButtonKokoroOnClick;
			characterMenu.ButtonReplaceOnClick += ButtonReplaceOnClick;
			
			viewMission.SelectMissionClose += ButtonMissionCloseOnClick;
			viewKokoro.KokoroViewClose += ButtonKokoroCloseOnClick;
			viewForge.ForgeViewClose += ButtonForgeCloseOnClick;
			viewReplaceCard.ReplaceViewClose += ButtonReplaceCloseOnClick;
		}
		
		void OnEnable ()
		{
			characterayer.ScrollToNextCharacter += GoNext;
			characterayer.ScrollToPreviousCharacter += GoPrevious;
		}
		
		void OnDisable ()
		{
			characterayer.ScrollToNextCharacter -= GoNext;
			characterayer.ScrollToPreviousCharacter -= GoPrevious;
		}
		
		void GoNext()
		{
			viewController.ButtonNextClicked();
		}
		
		void GoPrevious()
		{
			viewController.ButtonPreviousClicked();
		}
				
		/// <summary>
		/// Returns early when there is no current character, leaving the views as they were.
		/// Otherwise it closes every side view, then shows at most one status panel, with mission
		/// taking precedence over production.
		/// </summary>
		public void SetCharacter() 
		{	
			currentCharacter = Singleton<Manager>.Instance.deck.GetCurrentCharacter();
			
			if(currentCharacter == null)
				return;
			
			viewForge.Hide();
			viewMission.selectMission.Hide();
			viewKokoro.Hide();
			viewReplaceCard.Hide();
			
			helpButton.SetActive(true);
			
			characterMenu.ResetMenu();
			characterMenu.SetMenuForDeck();
			
			characterayer.setCharacter(currentCharacter.sourceCode);
			characterMenu.gameObject.SetActive(true);
			characterMenu.UpdateMenu();
			
			ShowMenu();
			
			if(currentCharacter.mission != null)
			{
				viewMission.ShowCurrentMission();
				characterMenu.gameObject.SetActive(true);
			}
			else
			{
				viewMission.HideCurrentMission();
				
				if(currentCharacter.production != null)
				{
					viewProduction.ShowCurrentProduction();
					characterMenu.gameObject.SetActive(true);
				}
				else
				{
					viewProduction.HideCurrentProduction();
		
					// This runs only with no mission and no production. ButtonForgeOnClick then
					// takes its opening branch, because viewForge.Hide above has already cleared
					// viewEnabled.
					if(Singleton<Manager>.Instance.deck.GetForgedPiece() != 0)
					{
						ButtonForgeOnClick();
					}
				}
			}
		}
		
		public void UpdateCharacter(string newSourceCode)
		{
			characterayer.setCharacter(newSourceCode);
		}
		
		public void HiglightPieceOnCharacter(int idPiece)
		{
			characterayer.setHighlightPiece(idPiece);
		}
		
		/// <summary>
		/// Puts back the saved appearance after forge previews made through UpdateCharacter. Unlike
		/// SetCharacter, this does not check for a null character.
		/// </summary>
		public void ResetCharacter()
		{
			currentCharacter = Singleton<Manager>.Instance.deck.GetCurrentCharacter();
			characterayer.setCharacter(currentCharacter.sourceCode);
		}
		
		// ------------------------------------------------------
		// Replace
		// ------------------------------------------------------
		public void SetReplaceCharacter() 
		{
			// With no characters outside the deck, only the popup appears and the screen stays as
			// it is.
			if(Singleton<Manager>.Instance.user.GetCharactersNotInDeck().Count <= 0)
			{
				Singleton<Manager>.Instance.popup.ShowPopupMoreCards();
				return;
			}
			
			characterMenu.gameObject.SetActive(false);
			viewMission.selectMission.Hide();
			viewProduction.gameObject.SetActive(false);
			viewKokoro.Hide();
			// The menu, production panel and layer are deactivated outright.
			// ButtonReplaceCloseOnClick reactivates them when isEmptyReplace is set.
			characterayer.gameObject.SetActive(false);
			
			GoToReplace();
			
			viewReplaceCard.isEmptyReplace = true;
			viewReplaceCard.Show();
			
		}
		
		// ------------------------------------------------------
		// Menu Forge
		// ------------------------------------------------------
		void ButtonForgeOnClick()
		{
			// A toggle: while the forge is open, a second click closes it and raises
			// BackFromForge.
			if(viewForge.viewEnabled)
			{
				BackFromForge();
				
				characterMenu.SetMenuForDeck();
				
				helpButton.SetActive(true);
				
				viewForge.Hide();	
			}
			else
			{		
				GoToForge();
				
				characterMenu.SetMenuForForge();
				// Mission selection, replace and kokoro are hidden so the forge is the only side
				// view open, and the help button is hidden while it is open.
				viewMission.selectMission.Hide();
				viewReplaceCard.Hide();
				viewKokoro.Hide();
				
				helpButton.SetActive(false);
				
				viewForge.Show();
			}
		}
		
		void ButtonForgeCloseOnClick()
		{
			// Does nothing unless the forge is open, so a repeated close raises BackFromForge only
			// once.
			if(viewForge.viewEnabled)
			{
				BackFromForge();
				helpButton.SetActive(true);
				
				viewForge.Hide();
				characterMenu.SetMenuForDeck();
				characterMenu.ResetMenu();
			}
		}
		
		// ------------------------------------------------------
		// Menu Mission
		// ------------------------------------------------------
		void ButtonMissionOnClick()
		{				
			// Toggles only the mission selection and the help button; the menu mode stays
			// unchanged.
			if(viewMission.selectMission.viewEnabled)
			{
				helpButton.SetActive(true);
				viewMission.selectMission.Hide();
			}
			else
			{
				helpButton.SetActive(false);
				viewMission.selectMission.Show();
			}
		}
		
		void ButtonMissionCloseOnClick()
		{
			if(viewMission.selectMission.viewEnabled)
			{
				helpButton.SetActive(true);
				viewMission.selectMission.Hide();
				characterMenu.ResetMenu();
			}
		}
		
		// ------------------------------------------------------
		// Menu Kokoro
		// ------------------------------------------------------
		void ButtonKokoroOnClick()
		{
			if(viewKokoro.viewEnabled)
			{
				helpButton.SetActive(true);
				
				viewKokoro.Hide();
				characterMenu.SetMenuForDeck();
				characterMenu.ResetMenu();
			}
			else
			{
				helpButton.SetActive(false);
				
				// An open forge is closed through BackFromForge first, so its exit is reported
				// before kokoro appears.
				if(viewForge.viewEnabled)
				{
					BackFromForge();
					characterMenu.SetMenuForDeck();
					
					viewForge.Hide();
				}
				
				viewMission.selectMission.Hide();
				viewReplaceCard.Hide();
				
				viewKokoro.Show();
				
				characterMenu.SetMenuForKokoro();
			}
		}
		
		void ButtonKokoroCloseOnClick()
		{
			if(viewKokoro.viewEnabled)
			{
				helpButton.SetActive(true);
				
				viewKokoro.Hide();
				characterMenu.SetMenuForDeck();
				characterMenu.ResetMenu();
			}
		}
		
		// ------------------------------------------------------
		// Menu Replace
		// ------------------------------------------------------
		void ButtonReplaceOnClick()
		{
			// Closing raises BackFromReplace only after the view is hidden and the menu has been
			// reset to deck mode.
			if(viewReplaceCard.viewEnabled)
			{
				viewReplaceCard.Hide();
				characterMenu.SetMenuForDeck();
				characterMenu.ResetMenu();
				
				BackFromReplace();
			}
			else
			{
				viewReplaceCard.Show();
				
				viewKokoro.Hide();
				viewForge.Hide();
				viewMission.selectMission.Hide();
				
				characterMenu.SetMenuForReplace();
				
				GoToReplace();
			}
		}
		
		void ButtonReplaceCloseOnClick()
		{
			if(viewReplaceCard.viewEnabled)
			{
				// For an empty-slot replace, the objects that SetReplaceCharacter deactivated are
				// turned on again before SetCharacter rebuilds them; a normal replace only resets
				// the menu.
				if(viewReplaceCard.isEmptyReplace)
				{
					characterMenu.gameObject.SetActive(true);
					characterayer.gameObject.SetActive(true);
					viewProduction.gameObject.SetActive(true);
					
					SetCharacter();
				}
				else
				{
					characterMenu.ResetMenu();
				}
				
				characterMenu.SetMenuForDeck();
				viewReplaceCard.Hide();
				
				BackFromReplace();
			}
		}
	}
}
