/*
 * Shows one Dorlavo card for sale and turns its buy button into a go-to-deck button once the
 * purchase succeeds. SetDorlavoCard stores the card, and Update draws it on the next frame. Each
 * enable resets the panel to the crystal-price state with the Facebook button disabled.
 * btnFacebook.enabled doubles as the "purchased" flag read by BuyCardOnClick. DorlavoPurchased,
 * subscribed only while the object is enabled, sets that flag and swaps the labels and the icon.
 */
using UnityEngine;
using System;

namespace TordaRo
{
	public class ViewMarketBuyDorlavo : MonoBehaviour 
	{	
		public tk2dTextMesh crystalsCost;
		public tk2dTextMesh crystalsLbn;
		public tk2dTextMesh buyLbn;

		public GameObject dorlavoCard;

		public tk2dUIItem btnBuy;
		public tk2dUIItem btnFacebook;

		public tk2dSprite spriteBuy;
		
		private Dorlavo currentDorlavo;
		/// <summary>
		/// Drawing is deferred to Update, so SetDorlavoCard can be called before the card prefab is
		/// ready.
		/// </summary>
		private bool updateAvaible = false;

		void Start() 
		{
			btnFacebook.OnClick += FacebookOnClick;
			btnBuy.OnClick += BuyCardOnClick;
		}
	
		void OnEnable()
		{
			btnFacebook.enabled = false;
			btnFacebook.GetComponent<tk2dSprite>().SetSprite("ex-btn-small-disabled");
			crystalsCost.gameObject.SetActive(true);
			crystalsLbn.gameObject.SetActive(true);
			buyLbn.gameObject.SetActive(true);
			spriteBuy.SetSprite("icon_crystal_color");
			Singleton<Manager>.Instance.user.DorlavoPurchased += DorlavoPurchased;
		}

		void OnDisable()
		{
			Singleton<Manager>.Instance.user.DorlavoPurchased -= DorlavoPurchased;
		}

		void Update()
		{
			if(!updateAvaible)
			{
				return;
			}
			updateAvaible = false;

			DrawView();
		}
			
		private void DrawView()
		{
			dorlavoCard.GetComponent<DorlavoCardPrefabController>().setDorlavoCard(currentDorlavo);
			crystalsCost.text = currentDorlavo.costBuy.ToString();
		}

		public void SetDorlavoCard(Dorlavo d)
		{
			currentDorlavo = d;
			updateAvaible = true;
		}

		public Dorlavo GetDorlavo()
		{
			return currentDorlavo;
		}

		private void BuyCardOnClick()
	    {
			// A disabled Facebook button means the card is not bought yet, so the click buys it.
			// After a purchase, the click opens the Deck scene set to show Dorlavo cards.
			if(!btnFacebook.enabled)
		    	Singleton<Manager>.Instance.user.BuyDorlavo(currentDorlavo.id);
	    	else
			{
				Singleton<Manager>.Instance.deck.ShowDorlavoDeckNextSceneLoad();
				Singleton<Manager>.Instance.LoadSceneAsync("Deck");
			}
	    }

		private void FacebookOnClick()
		{
		    if(Singleton<Manager>.Instance.social.isFacebookEnabled())
			{
				// The card name is shared in upper case, and the button sprite is marked active.
				Singleton<Manager>.Instance.social.FacebookShareDorlavo(currentDorlavo.name.ToUpper());
				btnFacebook.GetComponent<tk2dSprite>().SetSprite("ex-btn-small-active");
			}
		    else
			{
				Singleton<Manager>.Instance.popup.ShowPopupNoFacebook();
			}
		}

		private void DorlavoPurchased()
	    {
		    this.btnFacebook.enabled = true;
		    this.btnFacebook.GetComponent<tk2dSprite>().SetSprite("ex-btn-small-facebook");
			// The cost label is reused to show the put-in-deck message in place of the price.
			crystalsCost.text = LanguageManager.Instance.GetTextValue("Market.dorlavo.cardPurchased.putInDeck");
			crystalsLbn.gameObject.SetActive(false);
			buyLbn.gameObject.SetActive(false);
		    spriteBuy.SetSprite("icon_deck");
		}

	}
}
