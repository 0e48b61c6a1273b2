using System;
using UnityEngine;

namespace TordaRo
{
	/// <summary>
	/// Panel for recharging the current dorlavo, either with spare dorlavo plus cards or with coins.
	/// </summary>
	public class DeckViewRechargeDorlavo : MonoBehaviour
	{
		public System.Action DorlavoRecharged = delegate(){};
		
		public tk2dUIItem btnRechargeWithCard;
		public tk2dUIItem btnRechargeWithCoins;
		
		public tk2dTextMesh dorlavoPlusLabel;
		public tk2dTextMesh coinCostLabel;
		
		private Dorlavo currentDenden;
		private int numOfDorlavoPlus;
		
		/// <summary>
		/// Redraw is deferred to the next Update so several triggers in one frame cause a single
		/// DrawView.
		/// </summary>
		private bool updateAvailable;
		
		private string emptyIcon = "ex-btn-small-disabled";
		private string normalIcon = "ex-btn-small-enabled";
		
		private void OnEnable()
		{
			btnRechargeWithCard.OnClick += RechargeWithCardOnClick;
			btnRechargeWithCoins.OnClick += RechargeWithCoinsOnClick;
			
			Manager.Instance.user.DorlavoCardRenewed += DorlavoCardRenewed;
			Manager.Instance.user.DorlavoCardRenewedError += DorlavoCardRenewedError;
			
			// Forces a redraw every time the panel is enabled, since the current dorlavo may have
			// changed.
			updateAvailable = true;
		}
		
		private void OnDisable()
		{
			btnRechargeWithCard.OnClick -= RechargeWithCardOnClick;
			btnRechargeWithCoins.OnClick -= RechargeWithCoinsOnClick;
			
			Manager.Instance.user.DorlavoCardRenewed -= DorlavoCardRenewed;
			Manager.Instance.user.DorlavoCardRenewedError -= DorlavoCardRenewedError;
		}
		
		private void Update()
		{
			if(updateAvailable)
			{
				updateAvailable = false;
				DrawView();	
			}
		}
		
		public void UpdateView()
		{
			updateAvailable = true;
		}
		
		private void DrawView()
		{
			// get from deck
			currentDenden = Manager.Instance.deck.GetCurrentDorlavo(); 
			// The number of spare cards depends on the dorlavo's level; zero or less disables the
			// card option.
			numOfDorlavoPlus = Manager.Instance.user.getHowManyDorlavoPlusForLevel(currentDenden.level);
			
			if(numOfDorlavoPlus <= 0)
			{
				dorlavoPlusLabel.text = LanguageManager.Instance.GetTextValue("Deck.rechargeDorlavo.notAvailable");
				btnRechargeWithCard.enabled = false;
				btnRechargeWithCard.GetComponent<tk2dSprite>().SetSprite(emptyIcon);
			}
			else
			{
				dorlavoPlusLabel.text = numOfDorlavoPlus + " " + LanguageManager.Instance.GetTextValue("Deck.rechargeDorlavo.available");
				btnRechargeWithCard.enabled = true;
				btnRechargeWithCard.GetComponent<tk2dSprite>().SetSprite(normalIcon);
			}
			
			// get from deck
			coinCostLabel.text = LanguageManager.Instance.GetTextValue("Deck.rechargeDorlavo.hurryUp") + " " + currentDenden.costRenew.ToString(); 
		}
		
		private void RechargeWithCardOnClick()
		{
			// Guards against a tap on the disabled button, using the count from the last DrawView.
			if(numOfDorlavoPlus > 0)
			{
				Manager.Instance.user.RenewDorlavoCard(currentDenden.idUserDorlavo, true);
			}
		}
		
		private void RechargeWithCoinsOnClick()
		{
			Manager.Instance.user.RenewDorlavoCard(currentDenden.idUserDorlavo, false);
		}
		
		private void DorlavoCardRenewedError()
		{
			
		}
		
		/// <summary>
		/// Redraws for the new card count and notifies listeners that the recharge succeeded.
		/// </summary>
		private void DorlavoCardRenewed()
		{
			updateAvailable = true;
			DorlavoRecharged();
		}
	}
}
