/*
 * Two-step rating prompt that shows the rating panel on enable. Rating Yes records
 * "rating-reviewed" and opens the store review without closing the popup. Rating No swaps to a
 * second panel whose answers go to the feedback handlers.
 */
using UnityEngine;
using System;

namespace TordaRo
{
	public class PopupMessageReviewPrefab : MonoBehaviour
	{
		public GameObject popupRating;
		public GameObject popupReview;
		public tk2dUIItem reviewYes;
		public tk2dUIItem reviewNo;
		public tk2dUIItem ratingYes;
		public tk2dUIItem ratingNo;

		private void OnEnable()
		{
			reviewYes.OnClick += MessageFeedbackOk;
			reviewNo.OnClick += MessageFeedbackNo;
			ratingYes.OnClick += MessageReviewOk;
			ratingNo.OnClick += MessageReviewNo;
			popupRating.SetActive(true);
			popupReview.SetActive(false);
		}

		private void OnDisable()
		{
			reviewYes.OnClick -= MessageFeedbackOk;
			reviewNo.OnClick -= MessageFeedbackNo;
			ratingYes.OnClick -= MessageReviewOk;
			ratingNo.OnClick -= MessageReviewNo;
		}

		private void MessageReviewOk()
		{
			PlayerPrefs.SetInt("rating-reviewed", 1);
			PlayerPrefs.Save();
			Singleton<Manager>.Instance.phoneService.ReviewApp();
		}

		private void MessageReviewNo()
		{
			popupRating.SetActive(false);
			popupReview.SetActive(true);
		}

		private void MessageFeedbackOk()
		{
			// Both feedback answers postpone the next prompt by storing now plus 30 hours; for
			// example, 10:00 today gives 16:00 tomorrow.
			PlayerPrefs.SetString("rating-next-retry-timestamp", DateTime.Now.AddHours(30).ToString());
			PlayerPrefs.Save();
			Singleton<Manager>.Instance.phoneService.SendFeedback("Rate TordaRo - Customer feedback");
		}

		private void MessageFeedbackNo()
		{
			PlayerPrefs.SetString("rating-next-retry-timestamp", DateTime.Now.AddHours(30).ToString());
			PlayerPrefs.Save();
			Singleton<Manager>.Instance.popup.ClosePopup();
		}
	}
}
