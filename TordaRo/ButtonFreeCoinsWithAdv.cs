/*
 * Shows a rewarded video ad when its button is clicked and logs analytics design events for the
 * click and for whether a video was available. When none is available, it shows an error popup and
 * hides its own object instead.
 */
using UnityEngine;

namespace TordaRo
{
    public class ButtonFreeCoinsWithAdv : MonoBehaviour
    {
        public tk2dUIItem button;

        /// <summary>
        /// Subscribing on enable and unsubscribing on disable keeps exactly one handler attached
        /// across reactivations.
        /// </summary>
        void OnEnable()
        {
            button.OnClick += buttonClick;
        }

        void OnDisable()
        {
            button.OnClick -= buttonClick;
        }

        void buttonClick()
        {
            GA.API.Design.NewEvent("Ads:rewardVideoBanner:click");

            if (!Singleton<Manager>.Instance.adsController.isRewardedVideoAvailable())
            {
                GA.API.Design.NewEvent("Ads:rewardVideoBanner:notAvailable");

                Singleton<Manager>.Instance.popup.ShowPopupPushNotification("No video available! Check back later.", "error");
                this.gameObject.SetActive(false);
                return;
            }
            else
            {
                GA.API.Design.NewEvent("Ads:rewardVideoBanner:available");

                Singleton<Manager>.Instance.adsController.showRewardedVideo();
            }
        }
    }
}
