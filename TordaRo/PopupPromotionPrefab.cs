/*
 * Shows a promotional image downloaded from a URL, together with a close button and a background.
 * SetData reads the promotion's code, image and target url. When the dashboard banner was clicked,
 * it uses the dashboard-specific code and url keys. OnEnable hides the popup's parts until the
 * image arrives. Then the popup appears, logs an impression and stores when the next promotion
 * check may happen. Clicks on the image, background or close button log an analytics event and
 * close the popup.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;


namespace TordaRo
{
	public class PopupPromotionPrefab : MonoBehaviour {

		public GameObject imageBox;
		public tk2dUIItem bgItem;
		public tk2dUIItem closeButton;

		private string code, image, url;
		private int showAgainAfter;


		public void SetData(SimpleJSON.JSONNode data, bool clickDashboardBanner) {
			string dash = "";
			if (clickDashboardBanner == true) {
				dash = "-dashboard";
			}
			// With the dashboard flag the keys become code-dashboard and url-dashboard, while
			// image and showAgainAfter are read from the same keys either way.
			this.code = data ["code" + dash].Value;
			this.image = data ["image"].Value;
			this.url = data ["url" + dash].Value;
			this.showAgainAfter = data ["showAgainAfter"].AsInt;

			// For a dashboard click whose click-dashboard value is "action", the click runs at
			// once and no image is shown.
			if (clickDashboardBanner == true && data ["click-dashboard"].Value == "action") {
				this.ImageOnClick ();
				return;
			}

			if (this.image.Length > 0) {
				// Download image
				DownloadAndSetImage ();
			} else {
				// With no image the popup closes at once, but the next check time is still moved
				// showAgainAfter seconds ahead.
				PlayerPrefs.SetString ("last-ad-check-message-timestamp", DateTime.Now.AddSeconds (showAgainAfter).ToString ());
				PlayerPrefs.Save ();
				Manager.Instance.popup.ClosePopup ();
			}
		}

		// Use this for initialization
		void OnEnable () {
			bgItem.gameObject.SetActive (false);
			closeButton.gameObject.SetActive (false);
			imageBox.SetActive (false);
			// Handlers added here are removed in OnDisable, so each enable cycle holds one
			// subscription per handler.
			imageBox.GetComponent<tk2dUIItem> ().OnClick += ImageOnClick;
			bgItem.OnClick += CloseOnClick;
			closeButton.OnClick += CloseOnClick;
		}

		void OnDisable () {
			imageBox.GetComponent<tk2dUIItem> ().OnClick -= ImageOnClick;
			bgItem.OnClick -= CloseOnClick;
			closeButton.OnClick -= CloseOnClick;
		}

		private void DownloadAndSetImage() {
			StartCoroutine (DownloadImageWWW ());
		}
		IEnumerator DownloadImageWWW() {
			WWW www = new WWW(this.image);
			yield return www;

			// When the download fails, the hidden popup is closed and the next check time is not
			// updated.
			if (string.IsNullOrEmpty (www.error) == false) {
				Manager.Instance.popup.ClosePopup ();
				yield break;
			}

			// Unity's null comparison also catches a destroyed object, so this stops if the popup
			// was destroyed or hidden during the download.
			if (null == gameObject || gameObject.activeSelf == false) {
				yield break;
			}

			Texture2D img = www.texture;

			bgItem.gameObject.SetActive (true);
			closeButton.gameObject.SetActive (true);
			imageBox.SetActive (true);
			GA.API.Design.NewEvent("Promotion:" + this.code + ":impression");
			// The collider takes the image's pixel size, so the tap area covers the whole picture.
			imageBox.GetComponent<BoxCollider> ().size = new Vector3 (img.width, img.height, 0);

			// Next time.
			PlayerPrefs.SetString ("last-ad-check-message-timestamp", DateTime.Now.AddSeconds (showAgainAfter).ToString ());
			PlayerPrefs.Save ();

			// The texture becomes a sprite sized for the tk2d camera and anchored at its centre.
			// It is then placed just in front of imageBox.
			tk2dSpriteCollectionSize sz2 = tk2dSpriteCollectionSize.ForTk2dCamera ();
			GameObject imageSprite = tk2dSprite.CreateFromTexture (img, sz2,
				new Rect (0, 0, img.width, img.height),
				new Vector2 (img.width/2, img.height/2));
			imageSprite.name = "imageDownloaded-" + this.image;
			imageSprite.transform.parent = imageBox.transform;
			imageSprite.transform.localPosition = new Vector3(0, 0, -0.001f);
			imageSprite.transform.localScale = new Vector3(1, 1, 1);
		}

		private void ImageOnClick() {
			GA.API.Design.NewEvent("Promotion:" + this.code + ":click");
			// With an empty url no browser opens, but the popup still closes.
			if (this.url.Length > 0) {
				Manager.Instance.phoneService.showWebBrowser (this.url);
			}
			Manager.Instance.popup.ClosePopup ();
		}

		private void CloseOnClick() {
			GA.API.Design.NewEvent("Promotion:" + this.code + ":dismiss");
			Manager.Instance.popup.ClosePopup ();
		}
	}
}
