/*
 * Drives the crystal-pack shop screen with the same lifecycle as the coin shop. Activation
 * attaches the six pack buttons, the mobile-payment button and the prize popup to handlers, fills
 * labels from Manager.Instance.market's crystal-pack getters, starts six image downloads and calls
 * LoadMarketInformation. A pack click stores that pack's virtual-currency text in the prize labels
 * and calls buyCrystalsPack, and the market's purchase-completed event then makes viewPrize
 * visible. Deactivation detaches every handler, destroys what sits under the image containers and
 * puts the popup and mobile-payment section back to their defaults, which the next activation
 * relies on.
 */
namespace TordaRo {

using UnityEngine;

public class ViewMarketCrystals : MonoBehaviour {
	
	/// <summary>
	/// btnCrystalN drives ButtonNOnclick, which buys crystal pack N, so reordering these fields in
	/// the scene changes which pack a button sells.
	/// </summary>
	public GameObject btnCrystal1;
	public GameObject btnCrystal2;
	public GameObject btnCrystal3;
	public GameObject btnCrystal4;
	public GameObject btnCrystal5;
	public GameObject btnCrystal6;
    /// <summary>
    /// viewPayByMobile is hidden in OnEnable when Manager.Instance.fortumo is not enabled and shown
    /// again in OnDisable. lablePayByMobile is rebuilt from two localized strings joined by a
    /// space.
    /// </summary>
    public tk2dUIItem btnPayByMobile;
    public GameObject viewPayByMobile;
    public tk2dTextMesh lablePayByMobile;
	
	public tk2dTextMesh pack1;
	public tk2dTextMesh pack2;
	public tk2dTextMesh pack3;
	public tk2dTextMesh pack4;
	public tk2dTextMesh pack5;
	public tk2dTextMesh pack6;
	
	public tk2dTextMesh pack1VirtualCurrency;
	public tk2dTextMesh pack2VirtualCurrency;
	public tk2dTextMesh pack3VirtualCurrency;
	public tk2dTextMesh pack4VirtualCurrency;
	public tk2dTextMesh pack5VirtualCurrency;
	public tk2dTextMesh pack6VirtualCurrency;
	
	/// <summary>
	/// Parents for the downloaded crystal pictures; CleanAllDownloadedImage empties them each time
	/// the view is disabled.
	/// </summary>
	public GameObject imageDownloaded1;
	public GameObject imageDownloaded2;
	public GameObject imageDownloaded3;
	public GameObject imageDownloaded4;
	public GameObject imageDownloaded5;
	public GameObject imageDownloaded6;
	
	/// <summary>
	/// Both prize labels hold the same string, written by the last pack button pressed.
	/// </summary>
	public tk2dTextMesh prize;
	public tk2dTextMesh prizeShadow;
	public GameObject viewPrize;
	
	// Use this for initialization
	void OnEnable () {
		// Every subscription here has an exact counterpart in OnDisable. Since this runs on each
		// activation, an unmatched += would add a second copy of the handler the next time the
		// shop opens.
		btnCrystal1.GetComponent<tk2dUIItem>().OnClickUIItem += Button1Onclick;
		btnCrystal2.GetComponent<tk2dUIItem>().OnClickUIItem += Button2Onclick;
		btnCrystal3.GetComponent<tk2dUIItem>().OnClickUIItem += Button3Onclick;
		btnCrystal4.GetComponent<tk2dUIItem>().OnClickUIItem += Button4Onclick;
		btnCrystal5.GetComponent<tk2dUIItem>().OnClickUIItem += Button5Onclick;
		btnCrystal6.GetComponent<tk2dUIItem>().OnClickUIItem += Button6Onclick;
        btnPayByMobile.OnClick += ButtonPayWithPhoneOnClick;
		viewPrize.GetComponent<tk2dUIItem>().OnClick += ClosePrizeView;
		
        // Initial label values come from data the market already has; the reload requested at the
        // end of this method updates the prize labels through marketInformationLoaded.
        pack1.text = Manager.Instance.market.GetPrizeForCrystalsPack( 1 );
        pack2.text = Manager.Instance.market.GetPrizeForCrystalsPack( 2 );
        pack3.text = Manager.Instance.market.GetPrizeForCrystalsPack( 3 );
        pack4.text = Manager.Instance.market.GetPrizeForCrystalsPack( 4 );
        pack5.text = Manager.Instance.market.GetPrizeForCrystalsPack( 5 );
        pack6.text = Manager.Instance.market.GetPrizeForCrystalsPack( 6 );
		
		// Virtual-currency labels are written only here, so they do not change if market
		// information arrives later.
		pack1VirtualCurrency.text = Manager.Instance.market.GetVirtualCurrencyForCrystalsPack( 1 );
        pack2VirtualCurrency.text = Manager.Instance.market.GetVirtualCurrencyForCrystalsPack( 2 );
        pack3VirtualCurrency.text = Manager.Instance.market.GetVirtualCurrencyForCrystalsPack( 3 );
        pack4VirtualCurrency.text = Manager.Instance.market.GetVirtualCurrencyForCrystalsPack( 4 );
        pack5VirtualCurrency.text = Manager.Instance.market.GetVirtualCurrencyForCrystalsPack( 5 );
        pack6VirtualCurrency.text = Manager.Instance.market.GetVirtualCurrencyForCrystalsPack( 6 );

		Manager.Instance.DownloadGenericImageWWW(imageDownloaded1, "http://cdn.example/market/crystals1.png", new Vector3(1f, 1f, 1f));
		Manager.Instance.DownloadGenericImageWWW(imageDownloaded2, "http://cdn.example/market/crystals2.png", new Vector3(1f, 1f, 1f));
		Manager.Instance.DownloadGenericImageWWW(imageDownloaded3, "http://cdn.example/market/crystals3.png", new Vector3(1f, 1f, 1f));
		Manager.Instance.DownloadGenericImageWWW(imageDownloaded4, "http://cdn.example/market/crystals4.png", new Vector3(1f, 1f, 1f));
		Manager.Instance.DownloadGenericImageWWW(imageDownloaded5, "http://cdn.example/market/crystals5.png", new Vector3(1f, 1f, 1f));
		Manager.Instance.DownloadGenericImageWWW(imageDownloaded6, "http://cdn.example/market/crystals6.png", new Vector3(1f, 1f, 1f));

		// Attached before LoadMarketInformation so that a marketInformationLoaded raised during
		// the load is not missed.
		Manager.Instance.market.callbackPurchaseCompleted += callbackPurchaseCompleted;
        Manager.Instance.market.marketInformationLoaded += marketInformationLoaded;
		
		viewPrize.SetActive(false);
		
        lablePayByMobile.text = LanguageManager.Instance.GetTextValue("Prefab.popup.gold.payby") + " " + LanguageManager.Instance.GetTextValue("Prefab.popup.gold.mobile");
        // This only hides the section; showing it again is left to OnDisable, so each activation
        // starts from the visible state OnDisable set.
        if (!Manager.Instance.fortumo.enabled) {
            viewPayByMobile.SetActive(false);
        }
	
		Manager.Instance.market.LoadMarketInformation();
	}

	// Clean all
	void OnDisable () {
		// Removes exactly what OnEnable added, including the two market events, so a hidden
		// crystal shop no longer reacts to purchases or market reloads.
		btnCrystal1.GetComponent<tk2dUIItem>().OnClickUIItem -= Button1Onclick;
		btnCrystal2.GetComponent<tk2dUIItem>().OnClickUIItem -= Button2Onclick;
		btnCrystal3.GetComponent<tk2dUIItem>().OnClickUIItem -= Button3Onclick;
		btnCrystal4.GetComponent<tk2dUIItem>().OnClickUIItem -= Button4Onclick;
		btnCrystal5.GetComponent<tk2dUIItem>().OnClickUIItem -= Button5Onclick;
		btnCrystal6.GetComponent<tk2dUIItem>().OnClickUIItem -= Button6Onclick;
        btnPayByMobile.OnClick -= ButtonPayWithPhoneOnClick;
		viewPrize.GetComponent<tk2dUIItem>().OnClick -= ClosePrizeView;
		
		Manager.Instance.market.callbackPurchaseCompleted -= callbackPurchaseCompleted;
        Manager.Instance.market.marketInformationLoaded -= marketInformationLoaded;
		
		CleanAllDownloadedImage();
		// Hiding the popup and re-showing the mobile-payment section restore the defaults that the
		// next OnEnable starts from.
		viewPrize.SetActive(false);
        viewPayByMobile.SetActive(true);
	}
	
    /// <summary>
    /// Runs when the market raises marketInformationLoaded; rewrites pack1 to pack6 from
    /// GetPrizeForCrystalsPack with the same indices used in OnEnable.
    /// </summary>
    private void marketInformationLoaded() {
        pack1.text = Manager.Instance.market.GetPrizeForCrystalsPack( 1 );
        pack2.text = Manager.Instance.market.GetPrizeForCrystalsPack( 2 );
        pack3.text = Manager.Instance.market.GetPrizeForCrystalsPack( 3 );
        pack4.text = Manager.Instance.market.GetPrizeForCrystalsPack( 4 );
        pack5.text = Manager.Instance.market.GetPrizeForCrystalsPack( 5 );
        pack6.text = Manager.Instance.market.GetPrizeForCrystalsPack( 6 );
    }

    /// <summary>
    /// Clicking the popup itself dismisses it.
    /// </summary>
    private void ClosePrizeView() {
		viewPrize.SetActive(false);
	}
	
	// Method called when the user click in the item Button1
    void Button1Onclick(tk2dUIItem itemSelected) {
		// Writing the prize text first means the popup opened by callbackPurchaseCompleted shows
		// this pack. For example, pressing button 5 and then completing a purchase shows pack 5's
		// virtual-currency text.
		prize.text = Manager.Instance.market.GetVirtualCurrencyForCrystalsPack( 1 );
		prizeShadow.text = Manager.Instance.market.GetVirtualCurrencyForCrystalsPack( 1 );
        Manager.Instance.market.buyCrystalsPack( 1 );
    }
	
	// Method called when the user click in the item Button2
    void Button2Onclick(tk2dUIItem itemSelected) {
		prize.text = Manager.Instance.market.GetVirtualCurrencyForCrystalsPack( 2 );
		prizeShadow.text = Manager.Instance.market.GetVirtualCurrencyForCrystalsPack( 2 );
        Manager.Instance.market.buyCrystalsPack( 2 );
    }
	
	// Method called when the user click in the item Button3
    void Button3Onclick(tk2dUIItem itemSelected) {
		prize.text = Manager.Instance.market.GetVirtualCurrencyForCrystalsPack( 3 );
		prizeShadow.text = Manager.Instance.market.GetVirtualCurrencyForCrystalsPack( 3 );
        Manager.Instance.market.buyCrystalsPack( 3 );
    }
	
	// Method called when the user click in the item Button4
    void Button4Onclick(tk2dUIItem itemSelected) {
		prize.text = Manager.Instance.market.GetVirtualCurrencyForCrystalsPack( 4 );
		prizeShadow.text = Manager.Instance.market.GetVirtualCurrencyForCrystalsPack( 4 );
        Manager.Instance.market.buyCrystalsPack( 4 );
    }
	
	// Method called when the user click in the item Button5
    void Button5Onclick(tk2dUIItem itemSelected) {
		prize.text = Manager.Instance.market.GetVirtualCurrencyForCrystalsPack( 5 );
		prizeShadow.text = Manager.Instance.market.GetVirtualCurrencyForCrystalsPack( 5 );
        Manager.Instance.market.buyCrystalsPack( 5 );
    }
	
	// Method called when the user click in the item Button6
    void Button6Onclick(tk2dUIItem itemSelected) {
		prize.text = Manager.Instance.market.GetVirtualCurrencyForCrystalsPack( 6 );
		prizeShadow.text = Manager.Instance.market.GetVirtualCurrencyForCrystalsPack( 6 );
        Manager.Instance.market.buyCrystalsPack( 6 );
    }
	
	// Method called when the user click in the item button Pay With Phone
    private void ButtonPayWithPhoneOnClick() {
        // The mobile route sets no prize text and passes no pack number to BuyCrystalsPacks.
        Manager.Instance.fortumo.BuyCrystalsPacks();
    }
	
	// Method called when the purchase is finalize sucessfull
    private void callbackPurchaseCompleted() {
		// Does not touch the prize text; it relies on the pack button that started the purchase.
		viewPrize.SetActive(true);
    }
	
	// Clean all the downloaded image
	private void CleanAllDownloadedImage() {
		// Unity's Destroy takes effect after the current frame, so the children can be destroyed
		// while this loop walks them.
		foreach (Transform child in imageDownloaded1.transform) {
			GameObject.Destroy(child.gameObject);
		}
		foreach (Transform child in imageDownloaded2.transform) {
			GameObject.Destroy(child.gameObject);
		}
		foreach (Transform child in imageDownloaded3.transform) {
			GameObject.Destroy(child.gameObject);
		}
		foreach (Transform child in imageDownloaded4.transform) {
			GameObject.Destroy(child.gameObject);
		}
		foreach (Transform child in imageDownloaded5.transform) {
			GameObject.Destroy(child.gameObject);
		}
		foreach (Transform child in imageDownloaded6.transform) {
			GameObject.Destroy(child.gameObject);
		}
	}
}

}
