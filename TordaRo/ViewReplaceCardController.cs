/*
 * Browser over the characters not in the deck, used to put one into the deck or to sell it. Show
 * starts at the first card and plays the show animation. drawView fetches the list again on every
 * draw, so browsing, selling and reopening all see current data. Replacing and closing are
 * reported to the owner through ReplaceViewClose, and an empty list closes the view by itself.
 * Click and sell handlers are attached in OnEnable and detached in OnDisable, so enabling the
 * object again does not attach them twice.
 */
using UnityEngine;
using System.Collections;
using AssemblyCSharp;
using SimpleJSON;

namespace TordaRo
{
	public class ViewReplaceCardController : MonoBehaviour {
		
		public GameObject btnBackCard;
		public GameObject btnForwCard;
		public GameObject btnReplace;
		public GameObject CharacterCardToReplace;
		public GameObject CharacterEmpty;
		public int cardNumber;
		public tk2dTextMesh numOfCardRemaning;	
		/// <summary>
		/// Chooses the flag passed to updateDeck and whether the empty placeholder is shown.
		/// </summary>
		public bool isEmptyReplace;
		public tk2dUIItem buttonClose;
		public tk2dUIItem buttonSell;
		public System.Action ReplaceViewClose = () => {};
		private ArrayList allCharacterNotInDeck;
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
			viewEnabled = false;	
			this.isEmptyReplace = false;
			this.CharacterEmpty.SetActive(this.isEmptyReplace);
		}


		public void Show () {
			this.cardNumber = 0;
			// Set before drawView, so an empty list closes a view already marked open, and the
			// closed view is not shown.
			viewEnabled = true;	
			drawView();
			// drawView has already requested closing, so the show animation is skipped.
			if (allCharacterNotInDeck.Count == 0) return;
			gameObject.GetComponent<Animator>().ResetTrigger("hide");
			gameObject.GetComponent<Animator>().SetTrigger("show");
		}

		
		public void Hide () {
			viewEnabled = false;	
			this.isEmptyReplace = false;
			this.CharacterEmpty.SetActive(this.isEmptyReplace);
			gameObject.GetComponent<Animator>().ResetTrigger("show");
			gameObject.GetComponent<Animator>().SetTrigger("hide");
		}

	
		/////////////////////////////////////////////////////////////////////////////
		
		public void drawView(){
			allCharacterNotInDeck = Manager.Instance.user.GetCharactersNotInDeck();
			

			// With one card or none, the arrows are hidden, since wrapping would land on the same
			// card.
			if (allCharacterNotInDeck.Count <=1){
				this.btnBackCard.SetActive(false);
				this.btnForwCard.SetActive(false);
			} else {
				this.btnBackCard.SetActive(true);
				this.btnForwCard.SetActive(true);
			} 

			// The card is cleared first, so nothing from the previous character stays on it when
			// the list is empty.
			CharacterCardToReplace.GetComponent<CardController>().setCharacter(null);
			CharacterCardToReplace.GetComponent<CardController>().CoverCardAndFreeMemory();

			if (allCharacterNotInDeck.Count >0){

				// The counter is one-based: index 2 of 5 cards shows "3/5".
				this.numOfCardRemaning.text = (this.cardNumber+1)  + "/" + allCharacterNotInDeck.Count;
				CharacterCardToReplace.GetComponent<CardController>().setCharacter(allCharacterNotInDeck[cardNumber] as Character);
				this.CharacterEmpty.SetActive(this.isEmptyReplace);
			} else {
				this.numOfCardRemaning.text = "0/0";
				ButtonCloseOnClick();
			}

		}
		
		private void BackwardCard(tk2dUIItem clickedUIItem) {
			if (allCharacterNotInDeck.Count == 0) {
				return;
			}
			
			this.cardNumber--;

			// Wraps around: going back from index 0 of 4 cards lands on index 3.
			if (this.cardNumber<0) this.cardNumber = allCharacterNotInDeck.Count-1;
			drawView();
		}


		/////////////////////////////////////////////////////////////////////////////
		
		private void ForwardCard(tk2dUIItem clickedUIItem) {
			if (allCharacterNotInDeck.Count == 0) {
				return;
			}
			this.cardNumber++;
			// Going forward from index 3 of 4 cards wraps to index 0.
			if (this.cardNumber>(allCharacterNotInDeck.Count-1)) this.cardNumber = 0;
			drawView();
		}


		/////////////////////////////////////////////////////////////////////////////
		
		private void ReplaceCard(tk2dUIItem clickedUIItem) {

			if (allCharacterNotInDeck.Count == 0) {
				return;
			}
			
			Character C = allCharacterNotInDeck[cardNumber] as Character;
			if (isEmptyReplace) {
				Manager.Instance.user.updateDeck( C.idCharacter , "character" , true );
			} else {
				Manager.Instance.user.updateDeck( C.idCharacter , "character" , false );
			}

			ButtonCloseOnClick();
		}


		/////////////////////////////////////////////////////////////////////////////

		private void SellCard () {
			if (allCharacterNotInDeck.Count == 0) {
				return;
			}

			Character C = allCharacterNotInDeck[cardNumber] as Character;

			// Selling only opens the confirmation popup; the result comes back through SellOk or
			// SellError.
			Manager.Instance.popup.ShowPopupSell("character", C.idCharacter);
		}


		/////////////////////////////////////////////////////////////////////////////


		private void ButtonCloseOnClick() {
			ReplaceViewClose();

		}

			

		/////////////////////////////////////////////////////////////////////////////
		
		private void CardSoldOk () {
			// ViewReplaceDorlavoCardController also listens to SellOk; this flag keeps a browser
			// that is not open from redrawing.
			if (!viewEnabled) return;


			// If the sold card was the last one, step back: index 4 of 5 becomes 3 in the new list
			// of 4. Selling the only card leaves -1, but drawView then finds an empty list and
			// closes without indexing it.
			if ((cardNumber+1) >= (allCharacterNotInDeck.Count) ) {
				cardNumber --;
			}
			drawView();

		}

		/////////////////////////////////////////////////////////////////////////////

		private void CardSellError () {
			
		}
	}
}
