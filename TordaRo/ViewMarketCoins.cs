/*
 * Drives the coin-pack shop screen. Each time the view is activated, it wires six pack buttons,
 * the pay-by-mobile button and the prize popup to their handlers, and fills the pack labels from
 * Manager.Instance.market. It also starts six image downloads and asks the market to load its
 * information. Clicking a pack writes that pack's virtual-currency amount into the prize labels
 * and starts the purchase, and the market's purchase-completed event then reveals the prize popup
 * carrying that text. OnDisable undoes every subscription made in OnEnable, destroys the
 * downloaded images and restores the popup and mobile-payment views to their default states, so
 * enable and disable must stay paired.
 */
namespace TordaRo {

using UnityEngine;

public class ViewMarketCoins : MonoBehaviour {
	
	/// <summary>
	/// Six pack buttons. Button N is wired to ButtonNOnclick, which buys pack N, so the field order
	/// must match the pack numbering used by the market.
	/// </summary>
	public GameObject btnCoins1;
	public GameObject btnCoins2;
	public GameObject btnCoins3;
	public GameObject btnCoins4;
	public GameObject btnCoins5;
	public GameObject btnCoins6;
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
	/// Containers for the six pack pictures, passed to DownloadGenericImageWWW in OnEnable;
	/// CleanAllDownloadedImage destroys all of their children on disable.
	/// </summary>
	public GameObject imageDownloaded1;
	public GameObject imageDownloaded2;
	public GameObject imageDownloaded3;
	public GameObject imageDownloaded4;
	public GameObject imageDownloaded5;
	public GameObject imageDownloaded6;
	
	/// <summary>
	/// prize and prizeShadow receive the same text. viewPrize is the popup shown after a completed
	/// purchase, and clicking it closes it.
	/// </summary>
	public tk2dTextMesh prize;
	public tk2dTextMesh prizeShadow;
	public GameObject viewPrize;
	
	// Use this for initialization
	void OnEnable () {
		// Handlers are added every time the view is enabled, and the matching removals in
		// OnDisable keep each handler attached once. Dropping either side would make one click run
		// a handler several times or leave a disabled view reacting to the market.
		btnCoins1.GetComponent<tk2dUIItem>().OnClickUIItem += Button1Onclick;
		btnCoins2.GetComponent<tk2dUIItem>().OnClickUIItem += Button2Onclick;
		btnCoins3.GetComponent<tk2dUIItem>().OnClickUIItem += Button3Onclick;
		btnCoins4.GetComponent<tk2dUIItem>().OnClickUIItem += Button4Onclick;
		btnCoins5.GetComponent<tk2dUIItem>().OnClickUIItem += Button5Onclick;
		btnCoins6.GetComponent<tk2dUIItem>().OnClickUIItem += Button6Onclick;
        btnPayByMobile.OnClick += ButtonPayWithPhoneOnClick;
		viewPrize.GetComponent<tk2dUIItem>().OnClick += ClosePrizeView;
		
        // Labels are filled from whatever the market already holds. LoadMarketInformation at the
        // end of this method may bring newer data, which marketInformationLoaded writes into these
        // same six prize labels.
        pack1.text = Manager.Instance.market.GetPrizeForCoinsPack(1);
        pack2.text = Manager.Instance.market.GetPrizeForCoinsPack(2);
        pack3.text = Manager.Instance.market.GetPrizeForCoinsPack(3);
        pack4.text = Manager.Instance.market.GetPrizeForCoinsPack(4);
        pack5.text = Manager.Instance.market.GetPrizeForCoinsPack(5);
        pack6.text = Manager.Instance.market.GetPrizeForCoinsPack(6);
		
        pack1VirtualCurrency.text = Manager.Instance.market.GetVirtualCurrencyForCoinsPack(1);
        pack2VirtualCurrency.text = Manager.Instance.market.GetVirtualCurrencyForCoinsPack(2);
        pack3VirtualCurrency.text = Manager.Instance.market.GetVirtualCurrencyForCoinsPack(3);
        pack4VirtualCurrency.text = Manager.Instance.market.GetVirtualCurrencyForCoinsPack(4);
        pack5VirtualCurrency.text = Manager.Instance.market.GetVirtualCurrencyForCoinsPack(5);
        pack6VirtualCurrency.text = Manager.Instance.market.GetVirtualCurrencyForCoinsPack(6);
		
		Manager.Instance.DownloadGenericImageWWW(imageDownloaded1, "http://cdn.example/market/coins1.png", new Vector3(1f, 1f, 1f));
		Manager.Instance.DownloadGenericImageWWW(imageDownloaded2, "http://cdn.example/market/coins2.png", new Vector3(1f, 1f, 1f));
		Manager.Instance.DownloadGenericImageWWW(imageDownloaded3, "http://cdn.example/market/coins3.png", new Vector3(1f, 1f, 1f));
		Manager.Instance.DownloadGenericImageWWW(imageDownloaded4, "http://cdn.example/market/coins4.png", new Vector3(1f, 1f, 1f));
		Manager.Instance.DownloadGenericImageWWW(imageDownloaded5, "http://cdn.example/market/coins5.png", new Vector3(1f, 1f, 1f));
		Manager.Instance.DownloadGenericImageWWW(imageDownloaded6, "http://cdn.example/market/coins6.png", new Vector3(1f, 1f, 1f));
		
		// Both market events are attached before LoadMarketInformation is called, so if the load
		// raises marketInformationLoaded before returning, the handler is already in place.
		Manager.Instance.market.callbackPurchaseCompleted += callbackPurchaseCompleted;
        Manager.Instance.market.marketInformationLoaded += marketInformationLoaded;
		
		// The popup starts hidden and only appears through callbackPurchaseCompleted.
		viewPrize.SetActive(false);
		
        lablePayByMobile.text = LanguageManager.Instance.GetTextValue("Prefab.popup.gold.payby") + " " + LanguageManager.Instance.GetTextValue("Prefab.popup.gold.mobile");
        // The mobile-payment section is hidden only when Manager.Instance.fortumo is not enabled;
        // OnDisable re-shows it so each enable decides afresh.
        if (!Manager.Instance.fortumo.enabled) {
            viewPayByMobile.SetActive(false);
        }
		
		Manager.Instance.market.LoadMarketInformation();
	}

	// Clean all
	void OnDisable () {
		// Mirrors the subscriptions in OnEnable one for one.
		btnCoins1.GetComponent<tk2dUIItem>().OnClickUIItem -= Button1Onclick;
		btnCoins2.GetComponent<tk2dUIItem>().OnClickUIItem -= Button2Onclick;
		btnCoins3.GetComponent<tk2dUIItem>().OnClickUIItem -= Button3Onclick;
		btnCoins4.GetComponent<tk2dUIItem>().OnClickUIItem -= Button4Onclick;
		btnCoins5.GetComponent<tk2dUIItem>().OnClickUIItem -= Button5Onclick;
		btnCoins6.GetComponent<tk2dUIItem>().OnClickUIItem -= Button6Onclick;
        btnPayByMobile.OnClick -= ButtonPayWithPhoneOnClick;
		viewPrize.GetComponent<tk2dUIItem>().OnClick -= ClosePrizeView;
		
		Manager.Instance.market.callbackPurchaseCompleted -= callbackPurchaseCompleted;
        Manager.Instance.market.marketInformationLoaded -= marketInformationLoaded;
		
		CleanAllDownloadedImage();
		viewPrize.SetActive(false);
        viewPayByMobile.SetActive(true);
	}

    /// <summary>
    /// Refreshes only the six prize labels; the virtual-currency labels keep the values read in
    /// OnEnable.
    /// </summary>
    private void marketInformationLoaded() {
        pack1.text = Manager.Instance.market.GetPrizeForCoinsPack(1);
        pack2.text = Manager.Instance.market.GetPrizeForCoinsPack(2);
        pack3.text = Manager.Instance.market.GetPrizeForCoinsPack(3);
        pack4.text = Manager.Instance.market.GetPrizeForCoinsPack(4);
        pack5.text = Manager.Instance.market.GetPrizeForCoinsPack(5);
        pack6.text = Manager.Instance.market.GetPrizeForCoinsPack(6);
    }

    private void ClosePrizeView() {
		viewPrize.SetActive(false);
	}
	
	// Method called when the user click in the item Button1
    void Button1Onclick(tk2dUIItem itemSelected) {
		// The prize labels are set before buyCoinsPack, so when callbackPurchaseCompleted shows
		// viewPrize it displays the amount of the pack clicked last. For example, clicking button
		// 3 puts pack 3's virtual-currency text in both labels.
		prize.text = Manager.Instance.market.GetVirtualCurrencyForCoinsPack(1);
		prizeShadow.text = Manager.Instance.market.GetVirtualCurrencyForCoinsPack(1);
        Manager.Instance.market.buyCoinsPack(1);
    }
	
	// Method called when the user click in the item Button2
    void Button2Onclick(tk2dUIItem itemSelected) {
		prize.text = Manager.Instance.market.GetVirtualCurrencyForCoinsPack(2);
		prizeShadow.text = Manager.Instance.market.GetVirtualCurrencyForCoinsPack(2);
        Manager.Instance.market.buyCoinsPack(2);
    }
	
	// Method called when the user click in the item Button3
    void Button3Onclick(tk2dUIItem itemSelected) {
		prize.text = Manager.Instance.market.GetVirtualCurrencyForCoinsPack(3);
		prizeShadow.text = Manager.Instance.market.GetVirtualCurrencyForCoinsPack(3);
        Manager.Instance.market.buyCoinsPack(3);
    }
	
	// Method called when the user click in the item Button4
    void Button4Onclick(tk2dUIItem itemSelected) {
		prize.text = Manager.Instance.market.GetVirtualCurrencyForCoinsPack(4);
		prizeShadow.text = Manager.Instance.market.GetVirtualCurrencyForCoinsPack(4);
        Manager.Instance.market.buyCoinsPack(4);
    }
	
	// Method called when the user click in the item Button5
    void Button5Onclick(tk2dUIItem itemSelected) {
		prize.text = Manager.Instance.market.GetVirtualCurrencyForCoinsPack(5);
		prizeShadow.text = Manager.Instance.market.GetVirtualCurrencyForCoinsPack(5);
        Manager.Instance.market.buyCoinsPack(5);
    }
	
	// Method called when the user click in the item Button6
    void Button6Onclick(tk2dUIItem itemSelected) {
		prize.text = Manager.Instance.market.GetVirtualCurrencyForCoinsPack(6);
		prizeShadow.text = Manager.Instance.market.GetVirtualCurrencyForCoinsPack(6);
        Manager.Instance.market.buyCoinsPack(6);
    }
	
	// Method called when the user click in the item button Pay With Phone
    private void ButtonPayWithPhoneOnClick() {
        // Unlike the pack buttons, this sets no prize text before handing the purchase to
        // Manager.Instance.fortumo.
        Manager.Instance.fortumo.BuyCoinsPacks();
    }
	
	// Method called when the purchase is finalize sucessfull
    private void callbackPurchaseCompleted() {
		// Only shows the popup; its text was written by the pack button clicked before the
		// purchase.
		viewPrize.SetActive(true);
    }
	
	// Clean all the downloaded image
	private void CleanAllDownloadedImage() {
		// Unity's Destroy defers removal to the end of the frame, so children can be destroyed
		// while this loop walks them. Clearing here means whatever was placed under these
		// containers is gone before the next OnEnable starts new downloads.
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
