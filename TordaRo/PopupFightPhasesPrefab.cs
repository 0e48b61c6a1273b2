/*
 * Shows a short fight-phase banner. Each public Show method sets localized text and then starts
 * one of two HOTween sequences: the stripe sprite scales and fades in, and the text appears. From
 * there the stripe either animates out or a continue button appears. Start, round and your-turn
 * banners take a callback that is added to a shared multicast delegate. When their sequence
 * completes, ShowAnimationCompleted deactivates the popup and runs every callback collected so
 * far. Wait, timeout and error banners never complete by themselves; their continue button
 * restarts music and loads the fight log scene.
 */
using UnityEngine;
using System;
using SimpleJSON;
using Holoville.HOTween;

namespace TordaRo
{
		public class PopupFightPhasesPrefab : MonoBehaviour
		{
				public GameObject text;
				public GameObject btnContinue;
				public GameObject stripe;
				/// <summary>
				/// Multicast: every Show call that takes a callback adds to it. It is reset to an
				/// empty delegate only after a show animation completes, so callbacks added before
				/// that completion all run together.
				/// </summary>
				public Action _ShowAnimationCompletedCallback;
				
				/// <summary>
				/// Children start hidden on each enable, and the animations switch them back on in
				/// order.
				/// </summary>
				void OnEnable ()
				{
						text.SetActive (false);
						btnContinue.SetActive (false);
						stripe.SetActive (false);
						// Paired with the removal in OnDisable, so repeated enable and disable
						// cycles do not stack click handlers.
						btnContinue.GetComponent<tk2dUIItem> ().OnClickUIItem += ClickOnContinueButton;
				}
				
				void OnDisable ()
				{
						btnContinue.GetComponent<tk2dUIItem> ().OnClickUIItem -= ClickOnContinueButton;
				}
				
				public void ShowPopupFightStart (Action callback)
				{
						_ShowAnimationCompletedCallback += callback;
						text.GetComponent<tk2dTextMesh> ().text = LanguageManager.Instance.GetTextValue ("Prefab.popup.fight.startFight");
						StartShowAnimation ();
				}
				
				public void ShowPopupStartRound (int roundNumber, Action callback)
				{
						_ShowAnimationCompletedCallback += callback;
						// The text is the localized round label, a space and the number; for
						// example, round 3 gives the label followed by " 3".
						text.GetComponent<tk2dTextMesh> ().text = LanguageManager.Instance.GetTextValue ("Prefab.popup.fight.round") + " " + roundNumber.ToString ();
						StartShowAnimation ();
				}
				
				public void ShowPopupYourTurn (Action callback)
				{
						_ShowAnimationCompletedCallback += callback;
						text.GetComponent<tk2dTextMesh> ().text = LanguageManager.Instance.GetTextValue ("Prefab.popup.fight.yourTurn");
						StartShowAnimation ();
				}
				
				public void ShowPopupWaitForOpponent ()
				{
						text.GetComponent<tk2dTextMesh> ().text = LanguageManager.Instance.GetTextValue ("Prefab.popup.fight.wait");
						StartShowAnimationWithButton ();
				}

				public void ShowPopupTimeOut ()
				{
						text.GetComponent<tk2dTextMesh> ().text = LanguageManager.Instance.GetTextValue ("Prefab.popup.fight.timeout");
						StartShowAnimationWithButton ();
				}

				public void ShowPopupError ()
				{
						text.GetComponent<tk2dTextMesh> ().text = LanguageManager.Instance.GetTextValue ("Popup.notification.network.genericerror");
						StartShowAnimationWithButton ();
				}
				
				public void StartShowAnimation ()
				{
						// The popup's own game object is the OnComplete parameter, and
						// ShowAnimationCompleted reads it back from data.parms[0].
						Sequence sequence = new Sequence (new SequenceParms ().OnComplete (ShowAnimationCompleted, gameObject));
						
						gameObject.SetActive (true);
						btnContinue.SetActive (false);
						stripe.SetActive (true);
						
						// Scale and alpha are reset to 1 first, so the From tweens below always
						// end at full size and full opacity even if an earlier run left the stripe
						// shrunk or faded.
						stripe.transform.localScale = new Vector3 (1f, 1f, 1f);
						tk2dSprite sprite = stripe.GetComponent<tk2dSprite> ();
						Color originalColor = sprite.color;
						sprite.color = new Color(originalColor.r, originalColor.g, originalColor.b, 1);
						Vector3 originalScale = stripe.transform.localScale;
						
						// This From tween starts the stripe at scale 0.8 (1 - 0.2) on x and y and
						// grows it to 1 over 0.2s.
						sequence.Append (HOTween.From (stripe.transform, 0.2f, new TweenParms ().Prop ("localScale", new Vector3 (originalScale.y - 0.2f, originalScale.y - 0.2f, originalScale.z))));
						// The stripe then fades from alpha 0 to 1 over 0.2s, and the text is shown
						// only once the fade ends.
						sequence.Append (HOTween.From (sprite, 0.2f, new TweenParms ().Prop ("color", new Color(originalColor.r, originalColor.g, originalColor.b, 0)).OnComplete(() => {
								text.SetActive (true);
						})));
						
						// The banner holds fully visible for 1.5s.
						sequence.AppendInterval (1.5f);
						
						// On exit the text hides as the stripe grows to 1.2 over 0.1s, then the
						// stripe fades to 0 over 0.1s. The sequence totals about 2.1s before
						// OnComplete fires.
						sequence.Append (HOTween.To (stripe.transform, 0.1f, new TweenParms ().Prop ("localScale", new Vector3 (originalScale.x + 0.2f, originalScale.y + 0.2f, originalScale.z)).OnStart (() => {
								text.SetActive (false);
						})));
						sequence.Append (HOTween.To (sprite, 0.1f, new TweenParms ().Prop ("color", new Color(originalColor.r, originalColor.g, originalColor.b,0))));
						
						sequence.Play ();
				}
				
		public void StartShowAnimationWithButton ()
		{
			// This sequence has no OnComplete, so the popup stays active and queued callbacks do
			// not run; leaving the popup is up to the continue button.
			Sequence sequence = new Sequence (new SequenceParms ());
			
			gameObject.SetActive (true);
			btnContinue.SetActive (false);
			stripe.SetActive (true);
			
			stripe.transform.localScale = new Vector3 (1f, 1f, 1f);
			// The button scale is reset too, so its From tween below always ends at scale 1.
			btnContinue.transform.localScale = new Vector3 (1f, 1f, 1f);
			tk2dSprite sprite = stripe.GetComponent<tk2dSprite> ();
			Color originalColor = sprite.color;
			sprite.color = new Color(originalColor.r, originalColor.g, originalColor.b, 1);
			
			Vector3 originalScale = stripe.transform.localScale;
			Vector3 originalScaleButton = btnContinue.transform.localScale;
			
			sequence.Append (HOTween.From (stripe.transform, 0.2f, new TweenParms ().Prop ("localScale", new Vector3 (originalScale.y - 0.2f, originalScale.y - 0.2f, originalScale.z))));
			sequence.Append (HOTween.From (sprite, 0.2f, new TweenParms ().Prop ("color", new Color(originalColor.r, originalColor.g, originalColor.b, 0)).OnComplete(() => {
				text.SetActive (true);
			})));
			
			// After the 0.4s intro the sequence waits 1s before the button appears.
			sequence.AppendInterval (1f);
			
			// The button is switched on as its tween starts, then shrinks from 1.2 to 1 over 0.2s.
			sequence.Append (HOTween.From (btnContinue.transform, 0.2f, new TweenParms ().Prop ("localScale", new Vector3 (originalScaleButton.x + 0.2f, originalScaleButton.y + 0.2f, originalScaleButton.z)).OnStart (() => {
				btnContinue.SetActive (true);
			})));
			
			sequence.Play ();
		}
				
				/// <summary>
				/// Hides the popup, swaps in an empty delegate, then runs the previously queued callbacks
				/// once, so a later Invoke cannot hit null and old callbacks do not repeat.
				/// </summary>
				private void ShowAnimationCompleted (TweenEvent data)
				{
						// Guards against the tween finishing after this component was destroyed,
						// since Unity's equality treats a destroyed object as null.
						if (this != null) {
								((GameObject)((object[])data.parms) [0]).SetActive (false);
								
								PopupFightPhasesPrefab popup = ((GameObject)((object[])data.parms) [0]).GetComponent<PopupFightPhasesPrefab> ();
								if (popup != null) {
										Action completed = popup._ShowAnimationCompletedCallback;
										popup._ShowAnimationCompletedCallback = () => {};
										completed.Invoke ();
								}
						}
				}
				
				private void ClickOnContinueButton (tk2dUIItem btn)
				{
						// Shared by every button banner: music is resumed before the scene load
						// begins.
						Singleton<Manager>.Instance.media.PlayMusic ();
						Singleton<Manager>.Instance.LoadSceneAsync ("FightLog");
				}
		}
}
