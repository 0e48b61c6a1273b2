/*
 * Panel for recharging the deck's current Dorlavo card, either with one of the player's recharge
 * items for that card's level or for its renew cost in coins. Update redraws the panel once
 * whenever updateAvaible is set: at first, after each disable, and when the success animation
 * ends. Both buttons are hidden while a renew request is pending. The renewed and error events
 * from Manager.Instance.user, subscribed only while enabled, bring them back. On success an
 * animation runs for 2.3 seconds before the redraw, while DorlavoRecharged notifies listeners at
 * once.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using AssemblyCSharp;
using SimpleJSON;

namespace TordaRo
{
	public class ViewRechargeDorlavoController : MonoBehaviour {
		public GameObject btnRechargeWithCard;
		public GameObject btnRechargeWithCoins;
		public GameObject dorlavoPlusLabel;
		public GameObject coinCostLabel;
		public GameObject boxes;

		private string emptyIcon = "ex-btn-small-disabled";
		private string normalIcon = "ex-btn-small-enabled";

		/// <summary>
		/// Recharge items the player holds for the card's level, fetched in drawView; it gates the
		/// card button and the request made from it.
		/// </summary>
		private int dorlavoPlusN;
		private Dorlavo d;
		public System.Action DorlavoRecharged = () => {};
		/// <summary>
		/// One-shot redraw flag: Update clears it before drawing, so each time it is set the panel
		/// is drawn exactly once.
		/// </summary>
		private bool updateAvaible = true;
		public GameObject rechargeDorlavoAnimation;


		/////////////////////////////////////////////////////////////////////////////

		void Start () {
			this.btnRechargeWithCard.GetComponent<tk2dUIItem>().OnClickUIItem += rechargeWithCardOnClick;			
			this.btnRechargeWithCoins.GetComponent<tk2dUIItem>().OnClickUIItem += rechargeWithCoinsOnClick;			
		}
		


		/////////////////////////////////////////////////////////////////////////////

		void Update () {
			if (!updateAvaible) return;
			 updateAvaible = false;
			 drawView();
		}


		/////////////////////////////////////////////////////////////////////////////

		void OnEnable () {
			Manager.Instance.user.DorlavoCardRenewed += DorlavoCardRenewed;
			Manager.Instance.user.DorlavoCardRenewedError += DorlavoCardRenewedError;
			
			this.btnRechargeWithCard.SetActive(true);
			this.btnRechargeWithCoins.SetActive(true);
		}


		/////////////////////////////////////////////////////////////////////////////

		void OnDisable () {
			Manager.Instance.user.DorlavoCardRenewed -= DorlavoCardRenewed;
			Manager.Instance.user.DorlavoCardRenewedError -= DorlavoCardRenewedError;

			this.rechargeDorlavoAnimation.SetActive(false);
			// Deactivating the object mid-animation stops the coroutine, so the animation and
			// redraw flag are reset here; OnEnable shows the buttons again.
			updateAvaible = true;
		}


		/////////////////////////////////////////////////////////////////////////////

		public void drawView(){
			this.boxes.SetActive(true);
			d = Manager.Instance.deck.GetCurrentDorlavo() as Dorlavo;
			// The card is read again from the deck on every draw, and both click handlers use this
			// cached card.
			this.dorlavoPlusN = Manager.Instance.user.getHowManyDorlavoPlusForLevel(d.level);
			// With a count of zero or less, the card button's tk2dUIItem is turned off and it
			// shows the disabled sprite; the coin button stays usable.
			if (this.dorlavoPlusN <= 0 ) {
				this.dorlavoPlusLabel.GetComponent<tk2dTextMesh>().text = LanguageManager.Instance.GetTextValue("Deck.rechargeDorlavo.notAvailable");
				this.btnRechargeWithCard.GetComponent<tk2dUIItem>().enabled = false;
				this.btnRechargeWithCard.GetComponent<tk2dSprite>().SetSprite(this.emptyIcon);
			} else {
				this.dorlavoPlusLabel.GetComponent<tk2dTextMesh>().text = this.dorlavoPlusN + " " + LanguageManager.Instance.GetTextValue("Deck.rechargeDorlavo.available"); 
				this.btnRechargeWithCard.GetComponent<tk2dUIItem>().enabled = true;
				this.btnRechargeWithCard.GetComponent<tk2dSprite>().SetSprite(this.normalIcon);
			}

			// The coin label is rebuilt from the card's renew cost on every draw.
			this.coinCostLabel.GetComponent<tk2dTextMesh>().text =  LanguageManager.Instance.GetTextValue("Deck.rechargeDorlavo.hurryUp")  +" "+  d.costRenew.ToString();	

		}




		/////////////////////////////////////////////////////////////////////////////

		private void rechargeWithCardOnClick(tk2dUIItem clickedUIItem) {
			this.btnRechargeWithCard.SetActive(false);
			this.btnRechargeWithCoins.SetActive(false);
			// The count from the last draw is checked again before the request is sent; the card
			// path passes true, the coin path false.
			if (this.dorlavoPlusN > 0 )
			Manager.Instance.user.RenewDorlavoCard(d.idUserDorlavo,true);
		}


		/////////////////////////////////////////////////////////////////////////////

		private void rechargeWithCoinsOnClick(tk2dUIItem clickedUIItem) {
			this.btnRechargeWithCard.SetActive(false);
			this.btnRechargeWithCoins.SetActive(false);
			Manager.Instance.user.RenewDorlavoCard(d.idUserDorlavo,false);
		}


		/////////////////////////////////////////////////////////////////////////////

		private void DorlavoCardRenewedError() {
			this.btnRechargeWithCard.SetActive(true);
			this.btnRechargeWithCoins.SetActive(true);
		}


		/////////////////////////////////////////////////////////////////////////////

		private void DorlavoCardRenewed() {
			this.rechargeDorlavoAnimation.SetActive(true);
			StartCoroutine(DorlavoCardRenewed_CR());
			// Listeners are told right away, not after the animation.
			this.DorlavoRecharged();


		}


		/////////////////////////////////////////////////////////////////////////////

		IEnumerator DorlavoCardRenewed_CR() {
			// The boxes stay hidden during the animation; the next drawView shows them again.
			this.boxes.SetActive(false);
			yield return new WaitForSeconds(2.3f);
			this.btnRechargeWithCard.SetActive(true);
			this.btnRechargeWithCoins.SetActive(true);			
			this.rechargeDorlavoAnimation.SetActive(false);
			// Causes a redraw on the next Update, which reads the card and the item count again.
			updateAvaible = true;
		}
	
	
		/////////////////////////////////////////////////////////////////////////////
	}
}
