/*
 * Turns a drag on a card into a page swipe. When a drag ends past a threshold, the card tweens off
 * one side, jumps to the other side and raises a next or previous event. The listener must then
 * call setDorlavoCard, which loads the new data and, only after a swipe, tweens the card back to
 * centre and turns scrolling back on. The scroll area reference comes from the first scroll
 * callback.
 */
using System;
using UnityEngine;
using TordaRo;
using Holoville.HOTween;
using Holoville.HOTween.Core;
using Holoville.HOTween.Plugins;

namespace TordaRo
{
	public class DorlavoCardLayer : MonoBehaviour
	{
		public System.Action ScrollToNextDorlavo = delegate{};
		public System.Action ScrollToPreviousDorlavo = delegate{};
		
		/// <summary>
		/// Set by a swipe and cleared by setDorlavoCard, so that a plain data update doesn't tween
		/// the card.
		/// </summary>
		private bool movingTo;
		
		public float maxLeftScrollTarget = -200;
		public float maxRightScrollTarget = 200;
		
		private tk2dUIScrollableArea scrollArea;
		
		/// <summary>
		/// Keeps only the first area reported. GoNext and GoPrevious need it set before any drag
		/// ends.
		/// </summary>
		private void OnScroll(tk2dUIScrollableArea scroll) {
			if (scrollArea == null) {
				scrollArea = scroll;
			}
		}
		
		private void EndScroll(tk2dUIItem item) {
			// With the defaults, a release at x = -250 goes next and one at 250 goes previous.
			// Anything between -200 and 200 leaves the card where it is.
			if (transform.localPosition.x < maxLeftScrollTarget) {
				GoNext();
			} else if (transform.localPosition.x > maxRightScrollTarget) {
				GoPrevious();
			}
		}
		
		private void GoNext() {
			movingTo = true;
			// Stays disabled until setDorlavoCard recentres the card, so drags can't fight the
			// tween.
			scrollArea.enabled = false;
			
			HOTween.To(transform, 0.1f, new TweenParms()
				.Prop("localPosition", new PlugVector3X(-600, EaseType.EaseInQuad), false)
				.OnComplete(() => {
					// Moves the card to the far right so the next card slides in from that side
					// when setDorlavoCard tweens it to 0.
					transform.localPosition = new Vector3(600, transform.localPosition.y, transform.localPosition.z);
					ScrollToNextDorlavo();
				}));
		}
		
		private void GoPrevious() {
			movingTo = true;
			scrollArea.enabled = false;
			
			HOTween.To(transform, 0.1f, new TweenParms()
				.Prop("localPosition", new PlugVector3X(600, EaseType.EaseInQuad), false)
				.OnComplete(() => {
					transform.localPosition = new Vector3(-600, transform.localPosition.y, transform.localPosition.z);
					ScrollToPreviousDorlavo();
				}));
		}
		
		public void setDorlavoCard(Dorlavo dc) {
			// Without a pending swipe, the card only swaps data and stays where it is.
			if (movingTo) {
				movingTo = false;
				GetComponent<DorlavoCardPrefabController>().setDorlavoCard(dc);
				
				HOTween.To(gameObject.transform, 0.3f, new TweenParms()
					.Prop("localPosition", new PlugVector3X(0, EaseType.EaseInBack), false)
					.OnComplete(() => {
						scrollArea.enabled = true;		
					}));
			} else {
				GetComponent<DorlavoCardPrefabController>().setDorlavoCard(dc);
			}
		}
	}
}
