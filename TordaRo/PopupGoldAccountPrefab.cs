/*
 * Offers the premium gold account through the market store or a phone payment option. While
 * enabled, the popup listens for purchase completion from both payment paths and for market price
 * information. The buy label shows the market price, or a plain BUY until the price loads. A
 * completed purchase marks the app as premium and signs up again with the device id. Success then
 * loads the user's first scene; failure shows an error notification and returns to the main scene.
 */
using UnityEngine;
using SimpleJSON;

namespace TordaRo
{
		public class PopupGoldAccountPrefab : MonoBehaviour
		{
				public tk2dUIItem bg;
				public tk2dUIItem btnBuy;
				public tk2dUIItem btnBuyByPhone;
				public tk2dUIItem btnClose;
				public tk2dTextMesh labelBtnBuy;
				
				public void SetData (JSONNode data, bool clickDashboardBanner)
				{
						if (data == null) {
								return;
						}
						// The purchase starts at once only when the popup was opened from the
						// dashboard banner and click-dashboard holds "action"; in every other case
						// SetData does nothing.
						if (clickDashboardBanner && data ["click-dashboard"].Value == "action") {
								BuyGoldAccount ();
								return;
						}
				}
				
				private void OnEnable ()
				{
						
						Singleton<Manager>.Instance.market.callbackPurchaseCompleted += callbackPurchaseCompleted;
						Singleton<Manager>.Instance.fortumo.callbackPurchaseCompleted += callbackPurchaseCompleted;
						Singleton<Manager>.Instance.market.marketInformationLoaded += marketInformationLoaded;
						string buyFor = LanguageManager.Instance.GetTextValue ("Prefab.popup.gold.buyfor");
						// "N.A." means no price is known yet. A market load is requested, and
						// marketInformationLoaded replaces the placeholder label when the data
						// arrives.
						if (Singleton<Manager>.Instance.market.GetPrizeForGoldAccount () != "N.A.") {
								labelBtnBuy.text = buyFor + " " + Singleton<Manager>.Instance.market.GetPrizeForGoldAccount ();
						} else {
								Singleton<Manager>.Instance.market.LoadMarketInformation ();
								labelBtnBuy.text = "BUY";
						}
						
						// Both buy buttons are hidden when the app is already premium.
						if (Singleton<Manager>.Instance.premiumVersion) {
								btnBuy.gameObject.SetActive (false);
								btnBuyByPhone.gameObject.SetActive (false);
						}
						
						bg.OnClick += ClosePopup;
						btnClose.OnClick += ClosePopup;
						btnBuy.OnClick += BuyGoldAccount;
						btnBuyByPhone.OnClick += BuyGoldByPhone;
						
						// The phone button is also hidden when that payment component is disabled,
						// so either condition alone hides it.
						if (!Singleton<Manager>.Instance.fortumo.enabled) {
								btnBuyByPhone.gameObject.SetActive (false);
						}
				}
				
				private void OnDisable ()
				{
						Singleton<Manager>.Instance.market.callbackPurchaseCompleted -= callbackPurchaseCompleted;
						Singleton<Manager>.Instance.fortumo.callbackPurchaseCompleted -= callbackPurchaseCompleted;
						Singleton<Manager>.Instance.market.marketInformationLoaded -= marketInformationLoaded;
						// The sign-up handlers are only attached after a purchase, but they are
						// removed on every disable; removing a handler that was never added has no
						// effect.
						Singleton<Manager>.Instance.user.SignUpOk -= SignUpOk;
						Singleton<Manager>.Instance.user.SignUpError -= SignUpError;
						
						bg.OnClick -= ClosePopup;
						btnClose.OnClick -= ClosePopup;
						btnBuy.OnClick -= BuyGoldAccount;
						btnBuyByPhone.OnClick -= BuyGoldByPhone;
				}
				
		void marketInformationLoaded ()
		{
			string buyFor = LanguageManager.Instance.GetTextValue ("Prefab.popup.gold.buyfor");
			labelBtnBuy.text = buyFor + " " + Singleton<Manager>.Instance.market.GetPrizeForGoldAccount ();
		}
				
				private void callbackPurchaseCompleted ()
				{
						// Removed first, and again in OnDisable, so each sign-up runs them once.
						Singleton<Manager>.Instance.user.SignUpOk -= SignUpOk;
						Singleton<Manager>.Instance.user.SignUpError -= SignUpError;
						Singleton<Manager>.Instance.user.SignUpOk += SignUpOk;
						Singleton<Manager>.Instance.user.SignUpError += SignUpError;
						// Premium is set before the sign-up call, so the flag stays set even when
						// sign-up then fails.
						Singleton<Manager>.Instance.premiumVersion = true;
						Singleton<Manager>.Instance.user.SignupWithDeviceId ();
				}
				
				private void SignUpOk ()
				{
						Singleton<Manager>.Instance.LoadSceneAsync (Singleton<Manager>.Instance.user.GetFirstSceneToShow ());
			
				}
				
				private void SignUpError ()
				{
						// The generic network error gets the code " [G01]" appended so this
						// failure can be told apart.
						Singleton<Manager>.Instance.popup.ShowPopupPushNotification (
			                                                             LanguageManager.Instance.GetTextValue ("Popup.notification.network.genericerror") + " [G01]",
			                                                             "error");
						Singleton<Manager>.Instance.LoadSceneAsync ("MainScene");
				}
				
				private void ClosePopup ()
				{
						Singleton<Manager>.Instance.popup.ClosePopup ();
				}
				
				private void BuyGoldAccount ()
				{
						Singleton<Manager>.Instance.market.buyGoldAccount ();
				}
				
				private void BuyGoldByPhone ()
				{
						Singleton<Manager>.Instance.fortumo.BuyGoldPack ();
				}
		}
}
