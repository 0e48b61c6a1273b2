/*
 * Switches the market scene between a main menu layer and four sub-shops (packets, crystals,
 * coins, dengens) and handles the back button. Each opening path hides graphicLayer and shows one
 * sub-shop, and going back reverses that. On first activation Unity runs OnEnable before Start.
 * The reset in OnEnable therefore happens first, and CheckViewToDraw in Start may then open the
 * shop requested by market.GetCurrentScene().
 */
namespace TordaRo {
	
using UnityEngine;
using System.Collections.Generic;

public class ViewMarketController : MonoBehaviour {
	
	public GameObject btnPackets;
    public GameObject btnCrystals;
    public GameObject btnCoins;
    public GameObject btnDengens;
    public tk2dUIItem btnPremium;
	
	public GameObject graphicLayer;
	public GameObject ViewMarketCoins;
	public GameObject ViewMarketCrystals;
	public GameObject ViewMarketDengens;
	public GameObject ViewMarketDengensSelect;
	public GameObject ViewMarketDengensLayer;
	public GameObject ViewMarketBuyDorlavo;
	public GameObject ViewMarketPackets;
	
	// Use this for initialization
	void Start () {
		
		// Subscribed once in Start and never removed, unlike the sub-shop views, which
		// re-subscribe on each enable.
		btnPackets.GetComponent<tk2dUIItem>().OnClickUIItem += PacketsOnClick;
		btnCrystals.GetComponent<tk2dUIItem>().OnClickUIItem += CrystalsOnClick;
		btnCoins.GetComponent<tk2dUIItem>().OnClickUIItem += CoinsOnClick;
		btnDengens.GetComponent<tk2dUIItem>().OnClickUIItem += DengensOnClick;
        btnPremium.OnClick += PremiumOnClick;
		
		CheckViewToDraw();
		Manager.Instance.market.LoadMarketInformation();
	}
	
	void OnEnable() {
		// Every activation returns to the menu with all four sub-shops closed; the dengens child
		// views are left as they are.
		graphicLayer.SetActive(true);
		ViewMarketPackets.SetActive(false);
    	ViewMarketCrystals.SetActive(false);
   		ViewMarketCoins.SetActive(false);
    	ViewMarketDengens.SetActive(false);
	}

    void Update() {
        // Back is ignored while a popup is open. Otherwise the first open sub-shop in the order
        // packets, crystals, coins, dengens is closed and the method returns, so one press closes
        // one level. Only when none is open does it load the Dashboard scene.
        if (Manager.Instance.BackButtonPressed() && !Manager.Instance.popup.isPopupOpened()) {
			
			if(ViewMarketPackets.activeSelf) {
				// A locked packets view swallows the back press without closing.
				if( ViewMarketPackets.GetComponent<ViewMarketPackets>().isViewLocked()) {
					return;
				}
				ViewMarketPackets.SetActive(false);
				graphicLayer.SetActive(true);
				return;
			}
			
			if(ViewMarketCrystals.activeSelf) {
				ViewMarketCrystals.SetActive(false);
				graphicLayer.SetActive(true);
				return;
			}
			
			if(ViewMarketCoins.activeSelf) {
				ViewMarketCoins.SetActive(false);
				graphicLayer.SetActive(true);
				return;
			}
			
			if(ViewMarketDengens.activeSelf) {
				CheckReturnFromMarketDengens();
				return;
			}
			
            Manager.Instance.LoadSceneAsync("Dashboard");
        }	    
	}

	// Check if shoud draw a especial view - This enter case
	private void CheckViewToDraw() {
		// Only "coins", "crystals" and "dorlavo" open a shop, and each resets the stored scene so
		// the next entry starts at the menu. Any other value leaves both the view and the stored
		// value unchanged.
		string currentScene = Manager.Instance.market.GetCurrentScene();
		if(currentScene.Equals("coins")) {
			OpenCoinsMarket();
			Manager.Instance.market.ResetCurrentScene();
		} else if(currentScene.Equals("crystals")) {
			OpenCrystalsMarket();
			Manager.Instance.market.ResetCurrentScene();
		} else if(currentScene.Equals("dorlavo")) {
			// The dorlavo request opens ViewMarketDengens directly, without the analytics logging
			// done by DengensOnClick.
			graphicLayer.SetActive(false);
    		ViewMarketDengens.SetActive(true);
			Manager.Instance.market.ResetCurrentScene();
		}
	}
	
	// Method called when the user click in the item packets button
    void PacketsOnClick(tk2dUIItem clickedUIItem) {
        // Each shop button logs the same Facebook event name with a different Description, plus a
        // GA.API.Design event, before switching view.
        Dictionary<string, object> eventParams = new Dictionary<string, object>();
    	eventParams["Description"] = "Packets Shop";
		Manager.Instance.social.LogFacebookEvent("fb_mobile_content_view", eventParams);
		// GA Event
		GA.API.Design.NewEvent("Market:openPacketsShop");
		
		graphicLayer.SetActive(false);
		ViewMarketPackets.SetActive(true);
    }
	
	// Method called when the user click in the item crystals button
    void CrystalsOnClick(tk2dUIItem clickedUIItem) {
        Dictionary<string, object> eventParams = new Dictionary<string, object>();
    	eventParams["Description"] = "Crystals Shop";
		Manager.Instance.social.LogFacebookEvent("fb_mobile_content_view", eventParams);
		// GA Event
		GA.API.Design.NewEvent("Market:openCrystalsShop");

		OpenCrystalsMarket();
	}
	
	private void OpenCrystalsMarket() {
		graphicLayer.SetActive(false);
		ViewMarketCrystals.SetActive(true);
	}
	
	// Method called when the user click in the item coins button
    void CoinsOnClick(tk2dUIItem clickedUIItem) {
        Dictionary<string, object> eventParams = new Dictionary<string, object>();
    	eventParams["Description"] = "Coins Shop";
		Manager.Instance.social.LogFacebookEvent("fb_mobile_content_view", eventParams);
		// GA Event
		GA.API.Design.NewEvent("Market:openCoinsShop");

		OpenCoinsMarket();
    }
	
	private void OpenCoinsMarket() {
		graphicLayer.SetActive(false);
		ViewMarketCoins.SetActive(true);
	}
	
	// Method called when the user click in the item dengens button
    void DengensOnClick(tk2dUIItem clickedUIItem) {
        Dictionary<string, object> eventParams = new Dictionary<string, object>();
    	eventParams["Description"] = "Dengens Shop";
		Manager.Instance.social.LogFacebookEvent("fb_mobile_content_view", eventParams);
		// GA Event
		GA.API.Design.NewEvent("Market:openDengensShop");

		graphicLayer.SetActive(false);
		ViewMarketDengens.SetActive(true);
    }

    private void PremiumOnClick() {
        Dictionary<string, object> eventParams = new Dictionary<string, object>();
    	eventParams["Description"] = "Gold Account Shop";
		Manager.Instance.social.LogFacebookEvent("fb_mobile_content_view", eventParams);
		// GA Event
		GA.API.Design.NewEvent("Market:openGoldAccountShop");

        // Opens a popup instead of a sub-shop, so graphicLayer stays visible.
        Manager.Instance.popup.ShowPopupBuyGoldAccount(null, false);
    }
	
	// Check where the user should go with the back button in Market Dengens
    private void CheckReturnFromMarketDengens() {
        // Back inside the dengens shop steps out one level. From the select view it goes to the
        // dengens layer after clearing the select scene, and from the buy view it goes back to
        // select. Only from neither does it close the dengens shop and show the menu.
        if (ViewMarketDengensSelect.activeSelf == true)
        {
            ViewMarketDengensSelect.SetActive(false);
            ViewMarketDengensSelect.GetComponent<ViewMarketDorlavoSelect>().CleanScene();
            ViewMarketDengensLayer.SetActive(true);
            return;
        }
        
		if(ViewMarketBuyDorlavo.activeSelf == true)
        {
            ViewMarketBuyDorlavo.SetActive(false);
            ViewMarketDengensSelect.SetActive(true);
            return;
        }

		ViewMarketDengens.SetActive(false);
		graphicLayer.SetActive(true);
    }
}

}
