/*
 * Shows a downloaded promotional image that, when tapped, opens a link or sells a coins or
 * crystals pack. The manager's InstantiatePopup activates the popup, so OnEnable hides every
 * visual before SetData reads the JSON. SetData then acts at once, closes, or starts
 * DownloadImageWWW, which reveals the image only on success. Taps go through ImageOnClick; a
 * completed purchase shows the prize view, and a tap there closes the popup. Most stages send a
 * design event tagged with the promotion code.
 */
using UnityEngine;
using System.Collections;
using SimpleJSON;
using System;

namespace TordaRo
{

	public class PopupMarketPromotionPrefab : MonoBehaviour
	{
		public GameObject imageBox;
		public tk2dUIItem bgItem;
		public tk2dUIItem closeButton;
		public tk2dTextMesh prize;
		public tk2dTextMesh prizeShadow;
		public GameObject viewPrize;
		public GameObject prizeBgCoins;
		public GameObject prizeBgCrystals;

		private string code;
		private string image;
		private string url;
		private int showAgainAfter;
		private string section;
		private int sub;

		/// <summary>
		/// Dashboard clicks read "-dashboard"-suffixed keys for code, url, section and sub, e.g.
		/// "url-dashboard". Image and showAgainAfter come from unsuffixed keys in both cases.
		/// </summary>
		public void SetData(JSONNode data, bool clickDashboardBanner)
		{
			string dashboard = string.Empty;
			if(clickDashboardBanner)
				dashboard = "-dashboard";
			code = data["code" + dashboard].Value;
			image = data["image"].Value;
			url = data["url" + dashboard].Value;
			showAgainAfter = data["showAgainAfter"].AsInt;
			section = data["section" + dashboard].Value;
			sub = data["sub" + dashboard].AsInt;

			// An action-type dashboard click behaves as an immediate tap on the image, skipping
			// the download and the show-again timestamp.
			if(clickDashboardBanner && data["click-dashboard"].Value == "action")
			{
				ImageOnClick();
				return;
			}

			if(image.Length > 0)
			{
				this.DownloadAndSetImage();
			}
			else
			{
				// Even without an image, the next-show time (now plus showAgainAfter seconds) is
				// stored before closing.
				PlayerPrefs.SetString("last-ad-check-message-timestamp", DateTime.Now.AddSeconds(showAgainAfter).ToString());
				PlayerPrefs.Save();
				Singleton<Manager>.Instance.popup.ClosePopup();
			}
		}

		private void OnEnable()
		{
			// Every subscription made here is removed in OnDisable, so a closed popup leaves no
			// handler on the market object or the buttons.
			Singleton<Manager>.Instance.market.LoadMarketInformation();
			Singleton<Manager>.Instance.market.marketInformationLoaded += marketInformationLoaded;
			Singleton<Manager>.Instance.market.callbackPurchaseCompleted += callbackPurchaseCompleted;

			viewPrize.GetComponent<tk2dUIItem>().OnClick += ClosePrizeView;
			imageBox.GetComponent<tk2dUIItem>().OnClick += ImageOnClick;
			bgItem.OnClick += CloseOnClick;
			closeButton.OnClick += CloseOnClick;

			// All visuals stay hidden until the image download succeeds; a failed download
			// closes the popup.
			bgItem.gameObject.SetActive(false);
			closeButton.gameObject.SetActive(false);
			imageBox.SetActive(false);
			viewPrize.SetActive(false);
		}
		
		private void OnDisable()
		{
			Singleton<Manager>.Instance.market.marketInformationLoaded -= marketInformationLoaded;
			Singleton<Manager>.Instance.market.callbackPurchaseCompleted -= callbackPurchaseCompleted;

			viewPrize.GetComponent<tk2dUIItem>().OnClick -= ClosePrizeView;
			imageBox.GetComponent<tk2dUIItem>().OnClick -= ImageOnClick;
			bgItem.OnClick -= CloseOnClick;
			closeButton.OnClick -= CloseOnClick;
		}

		private void marketInformationLoaded ()
		{

		}

		private void callbackPurchaseCompleted()
		{
			GA.API.Design.NewEvent("MarketPromotion:" + code + ":purchased");
			viewPrize.SetActive(true);
		}
		
		private void ClosePrizeView()
		{
			viewPrize.SetActive(false);
			Singleton<Manager>.Instance.popup.ClosePopup();
		}
		
		private void DownloadAndSetImage()
		{
			StartCoroutine(DownloadImageWWW());
		}

		IEnumerator DownloadImageWWW()
		{
			WWW www = new WWW(image);
			yield return www;
			// A failed download closes the popup before any show-again timestamp or impression is
			// recorded.
			if (!string.IsNullOrEmpty(www.error))
			{
				Singleton<Manager>.Instance.popup.ClosePopup();
				yield break;
			}
			// The popup may have been closed or hidden during the download; in that case nothing
			// is shown.
			if(this.gameObject == null || !this.gameObject.activeSelf)
				yield break;

			Texture2D img = www.texture;
			bgItem.gameObject.SetActive(true);
			closeButton.gameObject.SetActive(true);
			imageBox.SetActive(true);

			GA.API.Design.NewEvent("MarketPromotion:" + code + ":impression");

			// The tap collider takes the image's pixel size, so the clickable area matches the
			// downloaded picture.
			imageBox.GetComponent<BoxCollider>().size = new Vector3(img.width, img.height, 0);

			// The show-again timestamp is written here only once the image is actually shown.
			PlayerPrefs.SetString("last-ad-check-message-timestamp", DateTime.Now.AddSeconds(showAgainAfter).ToString());
			PlayerPrefs.Save();

			tk2dSpriteCollectionSize sz2 = tk2dSpriteCollectionSize.ForTk2dCamera();
			// Anchored at the centre; integer division means a 101-pixel width anchors at 50.
			GameObject imageSprite = tk2dSprite.CreateFromTexture(img, sz2, new Rect(0f, 0f, img.width, img.height), new Vector2(img.width/2, img.height/2));
			imageSprite.name = "imageDownloaded-" + image;
			imageSprite.transform.parent = imageBox.transform;
			// A local z of -0.001 places the sprite just in front of the box.
			imageSprite.transform.localPosition = new Vector3(0f, 0f, -0.001f);
			imageSprite.transform.localScale = new Vector3(1f, 1f, 1);
		}

		/// <summary>
		/// A non-empty url takes priority over section. For crystals or coins, a positive sub with
		/// an available market fills the prize labels and starts that pack's purchase, leaving the
		/// popup open until callbackPurchaseCompleted reveals the prize. Otherwise the Market scene
		/// opens on that section. Any other section only logs the click and leaves the popup open.
		/// </summary>
		private void ImageOnClick()
		{
			GA.API.Design.NewEvent("MarketPromotion:" + code + ":click");
			if(url.Length > 0)
			{
				Singleton<Manager>.Instance.phoneService.showWebBrowser(url);
				Singleton<Manager>.Instance.popup.ClosePopup();
			}
			else if(section == "crystals")
			{
				if(sub > 0 && Singleton<Manager>.Instance.market.IsMarketAvailable())
				{
					prizeBgCrystals.SetActive(true);
					prizeBgCoins.SetActive(false);
					prize.text = Singleton<Manager>.Instance.market.GetVirtualCurrencyForCrystalsPack(sub);
					// Crystals use gradient 2 here; the coins branch uses 1.
					prize.textureGradient = 2;
					prize.Commit();
					prizeShadow.text = Singleton<Manager>.Instance.market.GetVirtualCurrencyForCrystalsPack(sub);
					Singleton<Manager>.Instance.market.buyCrystalsPack(sub);
				}
				else
				{
					Singleton<Manager>.Instance.market.SetCurrentScene("crystals");
					Singleton<Manager>.Instance.LoadSceneAsync("Market");
					Singleton<Manager>.Instance.popup.ClosePopup();
				}
			}
			else if(section == "coins")
			{
				if(sub > 0 && Singleton<Manager>.Instance.market.IsMarketAvailable())
				{
					prizeBgCrystals.SetActive(false);
					prizeBgCoins.SetActive(true);
					prize.text = Singleton<Manager>.Instance.market.GetVirtualCurrencyForCoinsPack(sub);
					prize.textureGradient = 1;
					prize.Commit();
					prizeShadow.text = Singleton<Manager>.Instance.market.GetVirtualCurrencyForCoinsPack(sub);
					Singleton<Manager>.Instance.market.buyCoinsPack(sub);
				}
				else
				{
					Singleton<Manager>.Instance.market.SetCurrentScene("coins");
					Singleton<Manager>.Instance.LoadSceneAsync("Market");
					Singleton<Manager>.Instance.popup.ClosePopup();
				}
			}
		}

		/// <summary>
		/// The background and the close button both dismiss through this method.
		/// </summary>
		private void CloseOnClick()
		{
			GA.API.Design.NewEvent("MarketPromotion:" + code + ":dismiss");
			Singleton<Manager>.Instance.popup.ClosePopup();
		}
	}
}
