/*
 * Shows the deck manager's current dorlavo card with its recharge count and opens a replace view
 * over it. SetDorlavo runs on every enable and again after each recharge. SetReplaceDorlavo covers
 * an empty slot by hiding the card, menu and recharge view, then opening replace with
 * isEmptyReplace set, so closing replace rebuilds the card. Swipes on the card layer go to the
 * scene controller's next and previous buttons.
 */
using UnityEngine;
using System;

namespace TordaRo
{
	public class DeckViewDorlavo : MonoBehaviour 
	{
		public DeckViewSceneController viewController;
		
		public DorlavoCardMenu dorlavoMenu;
		public DorlavoCardLayer dorlavoLayer;
		
		public tk2dSprite iconRecharge;
		public tk2dTextMesh valueRecharge;
		
		Dorlavo currentDorlavo;
		
		public DeckViewRechargeDorlavo viewRechargeDorlavo;
		public ViewReplaceDorlavoCardController viewReplaceDorlavo;
		
		public Action GoToReplace = () => {};
		public Action BackFromReplace = () => {};
		
		public Action ShowMenu = () => {};
		public Action HideMenu = () => {};
		
		void Start () 
		{
			// Hooked once at start; the recharge, replace-close and swipe events are hooked per
			// enable.
			dorlavoMenu.ButtonReplaceOnClick += ButtonReplaceOnClick;
		}
			
		void OnEnable ()
		{
			// The menu stays hidden until SetDorlavo confirms there is a current dorlavo, because
			// SetDorlavo returns early on null.
			dorlavoMenu.gameObject.SetActive(false);
			
			viewRechargeDorlavo.DorlavoRecharged += DorlavoRecharged;
			viewReplaceDorlavo.CloseReplaceOnClick += ReplaceViewOnClose;
			
			SetDorlavo();
			
			dorlavoLayer.ScrollToNextDorlavo += GoNext;
			dorlavoLayer.ScrollToPreviousDorlavo += GoPrevious;
		}
		
		void OnDisable ()
		{
			viewRechargeDorlavo.DorlavoRecharged -= DorlavoRecharged;
			viewReplaceDorlavo.CloseReplaceOnClick -= ReplaceViewOnClose;
			
			dorlavoLayer.ScrollToNextDorlavo -= GoNext;
			dorlavoLayer.ScrollToPreviousDorlavo -= GoPrevious;
		}
		
		void GoNext()
		{
			viewController.ButtonNextClicked();
		}
		
		void GoPrevious()
		{
			viewController.ButtonPreviousClicked();
		}
		
		public void SetDorlavo()
		{
			currentDorlavo = Singleton<Manager>.Instance.deck.GetCurrentDorlavo();
			
			if(currentDorlavo == null)
				return;
			
			dorlavoLayer.gameObject.SetActive(true);
			dorlavoLayer.setDorlavoCard(currentDorlavo);
			
			// Keeps the label to one character: an active value of 12 shows "+", and 7 shows "7".
			if(currentDorlavo.active > 9)
			{
				valueRecharge.text = "+";
			}
			else
			{
				valueRecharge.text = currentDorlavo.active.ToString();
			}	
			
			// A value of 2 or less shows the empty icon with white text; 3 or more shows the full
			// icon with black text.
			if(currentDorlavo.active <= 2)
			{
				iconRecharge.SetSprite("icon-recharge2-empty");
				valueRecharge.color = Color.white;
			}
			else
			{
				iconRecharge.SetSprite("icon-recharge2");
				valueRecharge.color = Color.black;
			}
			
			ShowMenu();
			dorlavoMenu.gameObject.SetActive(true);
			
			// A normal dorlavo is showing, so a later close of the replace view must not rebuild
			// it.
			viewReplaceDorlavo.isEmptyReplace = false;
			viewRechargeDorlavo.gameObject.SetActive(true);
		}
		
		public void SetReplaceDorlavo()
		{
			// With no dorlavos outside the deck, only the popup appears and nothing is hidden.
			if(Singleton<Manager>.Instance.user.GetDengensNotInDeck().Count <= 0)
			{
				Singleton<Manager>.Instance.popup.ShowPopupMoreCards();
				return;
			}
			
			dorlavoMenu.gameObject.SetActive(false);
			dorlavoLayer.gameObject.SetActive(false);
			// The recharge view is hidden along with the card; both close paths turn it back on.
			viewRechargeDorlavo.gameObject.SetActive(false);
			
			GoToReplace();
			
			viewReplaceDorlavo.isEmptyReplace = true;
			viewReplaceDorlavo.Show();
		}
		
		// ------------------------------------------------------
		// Menu Replace
		// ------------------------------------------------------
		void ButtonReplaceOnClick()
		{	
			// The open branch leaves the recharge view as it is; the close branch reactivates it
			// after hiding replace.
			if(viewReplaceDorlavo.viewEnabled)
			{
				BackFromReplace();
				
				viewReplaceDorlavo.Hide();
				viewRechargeDorlavo.gameObject.SetActive(true);
			}
			else
			{
				GoToReplace();
				
				viewReplaceDorlavo.Show();
			}
		}
		
		void ReplaceViewOnClose()
		{
			// Acts only while the replace view's object is active, so a close event from an
			// inactive view does nothing.
			if(viewReplaceDorlavo.gameObject.activeSelf)
			{
				// The flag is cleared before SetDorlavo; SetDorlavo clears it too, so the rebuild
				// runs once.
				if(viewReplaceDorlavo.isEmptyReplace)
				{
					viewReplaceDorlavo.isEmptyReplace = false;
					dorlavoMenu.gameObject.SetActive(true);
					dorlavoLayer.gameObject.SetActive(true);
					SetDorlavo();
				}
				
				BackFromReplace();
				
				viewRechargeDorlavo.gameObject.SetActive(true);
				viewReplaceDorlavo.Hide();
				
			
				dorlavoMenu.ResetMenu();
			}
		}

		/// <summary>
		/// Redraws the card so the new active count and recharge icon appear.
		/// </summary>
		void DorlavoRecharged()
		{
			SetDorlavo();
		}
		
	}
}
