/*
 * Browser over the Dorlavo cards not in the deck, used to put one into the deck or to sell it. It
 * follows the same flow as the character browser. Each draw fetches the list again, arrows wrap
 * the index, an empty list closes the view through CloseReplaceOnClick, and SellOk redraws only
 * while the view is marked open. It also shows each card's remaining recharges and sets the
 * empty-slot placeholder on every draw.
 */
using UnityEngine;
using System.Collections;
using AssemblyCSharp;
using SimpleJSON;

namespace TordaRo
{
	public class ViewReplaceDorlavoCardController : MonoBehaviour {
		
		public GameObject btnBackCard;
		public GameObject btnForwCard;
		public GameObject btnReplace;
		public GameObject emptyCard;
		public GameObject DorlavoCardToReplace;
		public tk2dTextMesh rechargeNum;
		public int cardNumber;
		public tk2dTextMesh numOfCardRemaning;	
		/// <summary>
		/// Picks the flag passed to updateDeck and whether the empty placeholder is shown.
		/// </summary>
		public bool isEmptyReplace;
		public tk2dUIItem buttonClose;
		public tk2dUIItem buttonSell;
		/// <summary>
		/// Raised on the close button, after a replace and when no cards are left; the owner
		/// decides what closing means.
		/// </summary>
		public System.Action CloseReplaceOnClick = () => {};
		private ArrayList allDengensNotInDeck;
		public bool viewEnabled;
		
		void OnEnable () {
	
			
			this.btnBackCard.GetComponent<tk2dUIItem>().OnClickUIItem += BackwardCard;			
			this.btnForwCard.GetComponent<tk2dUIItem>().OnClickUIItem += ForwardCard;
			this.btnReplace.GetComponent<tk2dUIItem>().OnClickUIItem += ReplaceCard;
			this.buttonSell.OnClick += SellCard;
			this.buttonClose.OnClick += ButtonCloseOnClick;
			Manager.Instance.user.SellOk += CardSoldOk;
			Manager.Instance.user.SellError += CardSellError;
		}
		
		void OnDisable () {
			this.btnBackCard.GetComponent<tk2dUIItem>().OnClickUIItem -= BackwardCard;			
			this.btnForwCard.GetComponent<tk2dUIItem>().OnClickUIItem -= ForwardCard;
			this.btnReplace.GetComponent<tk2dUIItem>().OnClickUIItem -= ReplaceCard;
			this.buttonSell.OnClick -= SellCard;
			this.buttonClose.OnClick -= ButtonCloseOnClick;
			Manager.Instance.user.SellOk -= CardSoldOk;
			Manager.Instance.user.SellError -= CardSellError;
			this.viewEnabled = false;	
			this.isEmptyReplace = false;
			this.emptyCard.SetActive(this.isEmptyReplace);
		}


		public void Show () {
			this.cardNumber = 0;
			drawView();
			// An empty list closes the view in drawView; it is then neither marked open nor shown.
			if (allDengensNotInDeck.Count == 0) return;
			this.viewEnabled = true;	
			gameObject.GetComponent<Animator>().ResetTrigger("hide");
			gameObject.GetComponent<Animator>().SetTrigger("show");
		}

		
		public void Hide () {
			this.viewEnabled = false;	
			this.isEmptyReplace = false;
			this.emptyCard.SetActive(this.isEmptyReplace);
			gameObject.GetComponent<Animator>().ResetTrigger("show");
			gameObject.GetComponent<Animator>().SetTrigger("hide");
		}

	
		/////////////////////////////////////////////////////////////////////////////
		
		public void drawView(){
			allDengensNotInDeck = Manager.Instance.user.GetDengensNotInDeck();
			

			if (allDengensNotInDeck.Count <=1){
				this.btnBackCard.SetActive(false);
				this.btnForwCard.SetActive(false);
			} else {
				this.btnBackCard.SetActive(true);
				this.btnForwCard.SetActive(true);
			} 
			// The placeholder follows the flag on every draw, including navigation and redraws
			// after a sale.
			this.emptyCard.SetActive(this.isEmptyReplace);
			// The card is cleared before the new one is set, so an empty list leaves it blank.
			this.DorlavoCardToReplace.GetComponent<DorlavoCardPrefabController>().setDorlavoCard(null);

			if (allDengensNotInDeck.Count > 0) {
				this.DorlavoCardToReplace.GetComponent<DorlavoCardPrefabController>().setDorlavoCard(allDengensNotInDeck[cardNumber] as Dorlavo);
				this.numOfCardRemaning.text = (cardNumber+1)  + "/" + allDengensNotInDeck.Count;
				// The count is read back from the controller just filled; values above 9 show as
				// "+", so 12 shows "+" and 9 shows "9".
				if (this.DorlavoCardToReplace.GetComponent<DorlavoCardPrefabController>().dorlavo.active >9 ) this.rechargeNum.text= "+"; else this.rechargeNum.text=this.DorlavoCardToReplace.GetComponent<DorlavoCardPrefabController>().dorlavo.active.ToString();
			} else {
				this.numOfCardRemaning.text = "0/0";
				ButtonCloseOnClick();
			}
		}
		
		private void BackwardCard(tk2dUIItem clickedUIItem) {
			if (allDengensNotInDeck.Count == 0) {
				return;
			}
			
			this.cardNumber--;

			// Wraps around: back from index 0 of 3 cards lands on index 2.
			if (this.cardNumber<0) this.cardNumber = allDengensNotInDeck.Count-1;
			drawView();
		}


		/////////////////////////////////////////////////////////////////////////////
		
		private void ForwardCard(tk2dUIItem clickedUIItem) {
			if (allDengensNotInDeck.Count == 0) {
				return;
			}
			
			this.cardNumber++;
			// Forward from the last index wraps to 0.
			if (this.cardNumber>(allDengensNotInDeck.Count-1)) this.cardNumber = 0;
			drawView();
		}


		/////////////////////////////////////////////////////////////////////////////
		private void ReplaceCard(tk2dUIItem clickedUIItem) {
			
			if (allDengensNotInDeck.Count == 0) {
				return;
			}
			
			Dorlavo C = allDengensNotInDeck[cardNumber] as Dorlavo;
			// As in the character browser, the view closes after replacing.
			if (this.isEmptyReplace) {
				// Dorlavo cards are identified by their per-user id, not by a card type id.
				Manager.Instance.user.updateDeck( C.idUserDorlavo , "dorlavo" , true );
			} else {
				Manager.Instance.user.updateDeck( C.idUserDorlavo , "dorlavo" , false );
			}

			ButtonCloseOnClick();
		}

		/////////////////////////////////////////////////////////////////////////////

		private void SellCard () {
			if (allDengensNotInDeck.Count == 0) {
				return;
			}
			
			Dorlavo D = allDengensNotInDeck[cardNumber] as Dorlavo;
			// Only opens the sell confirmation; the result arrives through SellOk or SellError.
			Manager.Instance.popup.ShowPopupSell("dorlavo", D.idUserDorlavo);

		}

		/////////////////////////////////////////////////////////////////////////////
		
		private void CardSoldOk () {
			// Set only by a Show that found cards, and cleared by Hide and OnDisable.
			if (!this.viewEnabled) return;

			// Selling the last card steps back one: index 2 of 3 becomes 1. With a single card the
			// index reaches -1, and drawView closes on the empty list before indexing it.
			if ((cardNumber+1) >= (allDengensNotInDeck.Count) ) {
				cardNumber --;
			}
			drawView();
		}


		/////////////////////////////////////////////////////////////////////////////
		
		private void CardSellError () {
			
		}


		/////////////////////////////////////////////////////////////////////////////

		private void ButtonCloseOnClick() {
			this.CloseReplaceOnClick();

		}
	
	}
}
