/*
 * Plays a scripted PvP match as a click-through tutorial. Start hides every piece, gives the cards
 * fixed stats, records where the cards and Dorlavos rest, wires each balloon's click to a handler
 * and then opens scene 1. Each balloon handler hides its balloon and calls the next DrawScene
 * method, sometimes only after a tween ends. That method shows the next balloon, either directly
 * or when its own animation ends. From scene 11 the fight runs on its own: AnimateRound is chained
 * through the animators' completion callbacks and counts rounds up to 5, then the result balloon
 * appears. ResultOk, reached from the result balloon or the skip button, stores the completion
 * flag and leaves the scene.
 */
using System;
using UnityEngine;
using System.Collections;
using Holoville.HOTween;
using SimpleJSON;

namespace TordaRo {
	/// <summary>
	/// Holds scene references set in the inspector, the rest poses of the cards and the tutorial
	/// progress; all the flow runs through Unity callbacks, tween callbacks and click events.
	/// </summary>
	public class TutorialViewController : MonoBehaviour {
		/// <summary>
		/// Board hexes: index 0 takes the enemy card, 1 the player's card and 4 the player's
		/// Dorlavo; 1, 4 and 5 are highlighted during the placement steps.
		/// </summary>
		public GameObject[] pvpExagons;
		
		public GameObject controlPaneP1;
		public GameObject controlPaneP2;
		
		public tk2dTextMesh lifePointsP1;
		public tk2dTextMesh lifePointsP2;
		
		public GameObject balloon1;
		public GameObject balloon2;
		public GameObject balloon3;
		public GameObject balloon4;
		public GameObject balloon5;
		public GameObject balloon6;
		public GameObject balloon7;
		public GameObject balloon8;
		public GameObject balloon9;
		public GameObject balloon10;

		public tk2dSprite balloon1Character;
		public tk2dSprite balloon3Character;
		
		public CardController[] cardP2;
		public CardController[] cardP1;

		public DorlavoCardPrefabController[] dorlavoP1;
		
		public GameObject P1CardBox;
		public GameObject P2CardBox;
		public GameObject P1DorlavoBox;
		
		public GameObject balloonCombo;
		
		public GameObject particleP2;
		public GameObject particleP1;
		
		public GameObject animationP1Dorlavo;
		public GameObject animationP1Card;
		public GameObject animationP2Card;
		
		public GameObject balloonResult;
		public tk2dTextMesh coinsPrize;
		public tk2dTextMesh crystalsPrize;
		public tk2dTextMesh energyPrize;
		public GameObject balloonResultPrize;

		/// <summary>
		/// Rest poses read in Start before any card is moved; the entry tweens move the cards back
		/// to these after placing them off screen at scale zero.
		/// </summary>
		private Vector3 P1PositionCard1;
		private Vector3 P1PositionCard2;
		private Vector3 P1PositionCard3;

		private Vector3 P1ScaleCard1;
		private Vector3 P1ScaleCard2;
		private Vector3 P1ScaleCard3;
		
		
		private Vector3 P2PositionCard1;
		private Vector3 P2PositionCard2;
		private Vector3 P2PositionCard3;
		
		private Vector3 P2ScaleCard1;
		private Vector3 P2ScaleCard2;
		private Vector3 P2ScaleCard3;

		private Vector3 P1PositionDorlavo1;
		private Vector3 P1PositionDorlavo2;
		
		private Vector3 P1ScaleDorlavo1;
		private Vector3 P1ScaleDorlavo2;
		
		public tk2dUIItem skipTutorial;
		
		/// <summary>
		/// Counts AnimateRound calls; each value from 1 to 5 selects one fight step, and later
		/// calls do nothing.
		/// </summary>
		private int rounds;
		/// <summary>
		/// True only when the completion flag was not yet stored; it gates the analytics step
		/// events, the end event and the prize display.
		/// </summary>
		private bool firstTutorial = false;
		
		/// <summary>
		/// Sprite names swapped on the hexes to mark the ones the player should look at and to
		/// restore them.
		/// </summary>
		private string exagonHighlighted = "fight-ex-highlight";
		private string exagonNormal = "fight-ex-available";
		
		private void Start() {
			// Start clears progress first so that the first AnimateRound call, from DrawScene11,
			// lands on case 1.
			rounds = 0;
			
			balloon1.SetActive(false);
			balloon2.SetActive(false);
			balloon3.SetActive(false);
			balloon4.SetActive(false);
			balloon5.SetActive(false);
			balloon6.SetActive(false);
			balloon7.SetActive(false);
			balloon8.SetActive(false);
			balloon9.SetActive(false);
			balloon10.SetActive(false);
			balloonResult.SetActive(false);
			
			controlPaneP1.SetActive(false);
			controlPaneP2.SetActive(false);
			
			P1CardBox.SetActive(false);
			P1DorlavoBox.SetActive(false);
			P2CardBox.SetActive(false);

			// A family id of 0 or less leaves the balloons' default character sprites; otherwise
			// the sprite name ends with the id, so an id of 3 selects "balloon-character-3".
			if (Singleton<Manager>.Instance.user.getFamilyId() > 0) {
				balloon1Character.SetSprite("balloon-character-" + Singleton<Manager>.Instance.user.getFamilyId());	
				balloon3Character.SetSprite("balloon-character-" + Singleton<Manager>.Instance.user.getFamilyId());
			}
			
			for (int i = 0; i < cardP2.Length; i++) {
				cardP2[i].gameObject.SetActive(false);
			}
			
			for (int i = 0; i < cardP2.Length; i++) {
				cardP1[i].gameObject.SetActive(false);
			}
			
			for (int i = 0; i < dorlavoP1.Length; i++) {
				dorlavoP1[i].gameObject.SetActive(false);
			}
			
			// Fixed stats for the player's three cards; the second card (580 attack, 200 defence)
			// is the one singled out and placed on the board later.
			cardP1[0].character = new Character(){ 
				name = String.Empty,
				attack1SkillId = 6,
				attack2SkillId = 1,
				defence1SkillId = 3,
				defence2SkillId = 2,
				level = 1,
				attackValue = 10,
				defenceValue = 10
			};
			cardP1[1].character = new Character(){ 
				name = String.Empty,
				attack1SkillId = 2,
				attack2SkillId = 3,
				defence1SkillId = 5,
				defence2SkillId = 5,
				level = 2,
				attackValue = 580,
				defenceValue = 200
			};
			cardP1[2].character = new Character(){ 
				name = String.Empty,
				attack1SkillId = 1,
				attack2SkillId = 1,
				defence1SkillId = 3,
				defence2SkillId = 6,
				level = 1,
				attackValue = 10,
				defenceValue = 10
			};
			
			// The first enemy card is the one placed on hex 0; its defenceValue of 650 is the same
			// number written to the enemy life label when it lands.
			cardP2[0].character = new Character(){ 
				name = String.Empty,
				attack1SkillId = 6,
				attack2SkillId = 2,
				defence1SkillId = 3,
				defence2SkillId = 4,
				level = 3,
				attackValue = 700,
				defenceValue = 650
			};
			cardP2[1].character = new Character(){ 
				name = String.Empty,
				attack1SkillId = 2,
				attack2SkillId = 2,
				defence1SkillId = 6,
				defence2SkillId = 6,
				level = 1,
				attackValue = 10,
				defenceValue = 10
			};
			cardP2[2].character = new Character(){ 
				name = String.Empty,
				attack1SkillId = 4,
				attack2SkillId = 3,
				defence1SkillId = 1,
				defence2SkillId = 1,
				level = 1,
				attackValue = 10,
				defenceValue = 10
			};
			
			// Dorlavo 2 goes into the second slot, which is the one lifted and then placed on hex
			// 4.
			DorlavoCardUtility utility = new DorlavoCardUtility();
			dorlavoP1[0].setDorlavoCard(utility.getDorlavoById(32));
			dorlavoP1[1].setDorlavoCard(utility.getDorlavoById(2));
			
			// Captured here because AnimateP2Cards, AnimateP1Cards and AnimateP1Dengens overwrite
			// position and scale before tweening them back to these values.
			P1PositionCard1 = cardP1[0].transform.position;
			P1PositionCard2 = cardP1[1].transform.position;
			P1PositionCard3 = cardP1[2].transform.position;

			P1ScaleCard1 = cardP1[0].transform.localScale;
			P1ScaleCard2 = cardP1[1].transform.localScale;
			P1ScaleCard3 = cardP1[2].transform.localScale;

			P2PositionCard1 = cardP2[0].transform.position;
			P2PositionCard2 = cardP2[1].transform.position;
			P2PositionCard3 = cardP2[2].transform.position;
			
			P2ScaleCard1 = cardP2[0].transform.localScale;
			P2ScaleCard2 = cardP2[1].transform.localScale;
			P2ScaleCard3 = cardP2[2].transform.localScale;
			
			P1PositionDorlavo1 = dorlavoP1[0].transform.position;
			P1PositionDorlavo2 = dorlavoP1[1].transform.position;

			P1ScaleDorlavo1 = dorlavoP1[0].transform.localScale;
			P1ScaleDorlavo2 = dorlavoP1[1].transform.localScale;
			
			// Each balloon is itself the continue button; clicking it runs the handler that moves
			// the tutorial one step on.
			balloon1.GetComponent<tk2dUIItem>().OnClickUIItem += BalloonContinue1OnClick;
			balloon2.GetComponent<tk2dUIItem>().OnClickUIItem += BalloonContinue2OnClick;
			balloon3.GetComponent<tk2dUIItem>().OnClickUIItem += BalloonContinue3OnClick;
			balloon4.GetComponent<tk2dUIItem>().OnClickUIItem += BalloonContinue4OnClick;
			balloon5.GetComponent<tk2dUIItem>().OnClickUIItem += BalloonContinue5OnClick;
			balloon6.GetComponent<tk2dUIItem>().OnClickUIItem += BalloonContinue6OnClick;
			balloon7.GetComponent<tk2dUIItem>().OnClickUIItem += BalloonContinue7OnClick;
			balloon8.GetComponent<tk2dUIItem>().OnClickUIItem += BalloonContinue8OnClick;
			balloon9.GetComponent<tk2dUIItem>().OnClickUIItem += BalloonContinue9OnClick;
			balloon10.GetComponent<tk2dUIItem>().OnClickUIItem += BalloonContinue10OnClick;
			balloonResult.GetComponent<tk2dUIItem>().OnClickUIItem += ResultOk;
			
			// Assigned with = rather than +=, so a finished clip on any of the three animators
			// calls only AnimateRound and advances the fight by one round.
			animationP2Card.GetComponent<tk2dSpriteAnimator>().AnimationCompleted = AnimateRound; 
			animationP1Card.GetComponent<tk2dSpriteAnimator>().AnimationCompleted = AnimateRound;
			animationP1Dorlavo.GetComponent<tk2dSpriteAnimator>().AnimationCompleted = AnimateRound;
			
			particleP1.SetActive(false);
			particleP2.SetActive(false);
			
			// The animation objects start hidden; AnimateRound switches each one on just before it
			// plays its clip.
			animationP1Card.SetActive(false);
			animationP1Dorlavo.SetActive(false);
			animationP2Card.SetActive(false);
			
			// GetInt returns 0 when the key was never stored, so a first run counts as the first
			// tutorial and disables the back button component until OnDisable.
			if (PlayerPrefs.GetInt("firstTutorialPvpCompleted") == 0) {
				firstTutorial = true;
				GameObject backButton = GameObject.Find("backButton");
				if (backButton != null) {
					backButton.GetComponent<BackButtonPrefab>().enabled = false;
				}
				GA.API.Design.NewEvent("Tutorial:pvp:begin");
			}
			
			// Closes any loading popup left open by the scene change so that the first balloon is
			// visible.
			Singleton<Manager>.Instance.popup.ForceCloseLoading();
			
			DrawScene1();
		}
		
		/// <summary>
		/// Re-enables the back button that Start may have disabled; the tutorial-completion social
		/// event is logged on every disable, but the analytics end event only on a first run.
		/// </summary>
		private void OnDisable() {
			GameObject backButton = GameObject.Find("backButton");
			if (backButton != null) {
				backButton.GetComponent<BackButtonPrefab>().enabled = true;
			}
			
			if (firstTutorial) {
				GA.API.Design.NewEvent("Tutorial:pvp:end");
			}
			Singleton<Manager>.Instance.social.LogFacebookEvent("fb_mobile_tutorial_completion");
		}
		
		/// <summary>
		/// The hardware back button leaves the tutorial only when no popup is open, returning to
		/// Settings if that was the previous scene and otherwise to MainScene.
		/// </summary>
		private void Update() {
			if (Singleton<Manager>.Instance.BackButtonPressed()) {
				if (Singleton<Manager>.Instance.popup.isPopupOpened() == false) {
					if (Singleton<Manager>.Instance.previousScene == "Settings") {
						Singleton<Manager>.Instance.LoadPreviusSceneAsync();
					} else {
						Singleton<Manager>.Instance.LoadSceneAsync("MainScene");
					}
				}
			}
		}
		
		/// <summary>
		/// Every DrawScene method sends its step event only on a first run, so repeat viewings add
		/// no step analytics.
		/// </summary>
		private void DrawScene1() {
			if (firstTutorial) GA.API.Design.NewEvent("Tutorial:pvp:step01");
			StartCoroutine(AnimateFields());
		}
		
		private void DrawScene2() {
			if (firstTutorial) GA.API.Design.NewEvent("Tutorial:pvp:step02");
			StartCoroutine(CO_DrawScene2());
		}
		
		private void DrawScene3() {
			if (firstTutorial) GA.API.Design.NewEvent("Tutorial:pvp:step03");
			AnimateP2Cards();
		}
		
		private void DrawScene4() {
			if (firstTutorial) GA.API.Design.NewEvent("Tutorial:pvp:step04");
			balloon4.SetActive(true);
			controlPaneP1.SetActive(true);
			
			// From starts the pane at x = 700 and slides it to where it already sits; only after
			// it has arrived are the player's cards dealt.
			HOTween.From(controlPaneP1.transform, 0.5f, new TweenParms().Prop("position", new Vector3(700, controlPaneP1.transform.position.y, controlPaneP1.transform.position.z)).OnComplete(delegate() {
				AnimateP1Cards();
			}));
		}
		
		private void DrawScene5() {
			if (firstTutorial) GA.API.Design.NewEvent("Tutorial:pvp:step05");
			balloon5.SetActive(true);
		}
		
		private void DrawScene6() {
			if (firstTutorial) GA.API.Design.NewEvent("Tutorial:pvp:step06");
			// Highlights the hexes of the scripted placement. Hex 1 takes the card in DrawScene7,
			// and hex 4 takes the Dorlavo in DrawScene10; both, plus 5, are reset once the combo
			// finishes.
			pvpExagons[1].GetComponent<tk2dSprite>().SetSprite(exagonHighlighted);
			pvpExagons[4].GetComponent<tk2dSprite>().SetSprite(exagonHighlighted);
			pvpExagons[5].GetComponent<tk2dSprite>().SetSprite(exagonHighlighted);
			balloon6.SetActive(true);
		}
		
		private void DrawScene7() {
			if (firstTutorial) GA.API.Design.NewEvent("Tutorial:pvp:step07");
			// Shrinks the singled-out card to 0.2 and drops it onto hex 1 at z = -0.02, then plays
			// the combo balloon: 0.3 s to grow to full scale and a 2 s hold before the hexes
			// reset, balloon 7 appears and P1 life shows 260.
			HOTween.To(cardP1[1].transform, 0.5f, new TweenParms().Prop("localScale", new Vector3(0.2f, 0.2f, 1f)).Prop("position", new Vector3(pvpExagons[1].transform.position.x, pvpExagons[1].transform.position.y, -0.02f)).OnComplete(delegate() {
				P1CardBox.SetActive(true);
				balloonCombo.SetActive(true);
				
				Sequence sequence = new Sequence(new SequenceParms().OnComplete(delegate() {
					pvpExagons[1].GetComponent<tk2dSprite>().SetSprite(exagonNormal);
					pvpExagons[4].GetComponent<tk2dSprite>().SetSprite(exagonNormal);
					pvpExagons[5].GetComponent<tk2dSprite>().SetSprite(exagonNormal);
					balloonCombo.SetActive(false);
					balloon7.SetActive(true);
					lifePointsP1.text = "260";
				}));
				sequence.Append(HOTween.To(balloonCombo.transform, 0.3f, new TweenParms().Prop("localScale", new Vector3(1f, 1f, 1f))));
				sequence.AppendInterval(2f);
				sequence.Play();
			}));
		}
		
		private void DrawScene8() {
			if (firstTutorial) GA.API.Design.NewEvent("Tutorial:pvp:step08");
			// Hides the two unused cards, leaving only the placed card on the board before the
			// Dorlavos are dealt.
			cardP1[0].gameObject.SetActive(false);
			cardP1[2].gameObject.SetActive(false);
			
      		AnimateP1Dengens();
		}
		
		private void DrawScene9() {
			if (firstTutorial) GA.API.Design.NewEvent("Tutorial:pvp:step09");
			balloon9.SetActive(true);
		}
		
		private void DrawScene10() {
			if (firstTutorial) GA.API.Design.NewEvent("Tutorial:pvp:step10");
			// Same placement as the card in DrawScene7, aimed at hex 4, which
			// BalloonContinue8OnClick highlighted again.
			HOTween.To(dorlavoP1[1].transform, 0.5f, new TweenParms().Prop("localScale", new Vector3(0.2f, 0.2f, 1f)).Prop("position", new Vector3(pvpExagons[4].transform.position.x, pvpExagons[4].transform.position.y, -0.02f)).OnComplete(delegate() {
				P1DorlavoBox.SetActive(true);
				
      			pvpExagons[4].GetComponent<tk2dSprite>().SetSprite(exagonNormal);
				balloon10.SetActive(true);
				// Scripted life total after the Dorlavo placement: 260 from the card step rises to
				// 480.
				lifePointsP1.text = "480";
			}));
		}

		/// <summary>
		/// Starts the fight by calling AnimateRound directly; its arguments are not read, so null
		/// is passed for both.
		/// </summary>
		private void DrawScene11() {
			if (firstTutorial) GA.API.Design.NewEvent("Tutorial:pvp:step11");
			particleP2.SetActive(true);
			AnimateRound(null, null);
		}

		private void DrawScene12() {
			if (firstTutorial) GA.API.Design.NewEvent("Tutorial:pvp:step12");
			StartCoroutine(CO_DrawScene12());
		}
		
		private IEnumerator CO_DrawScene12() {
			// Prize labels are filled only when the profile has a counter node; otherwise they
			// keep their current text.
			if (Singleton<Manager>.Instance.user.profile != null && Singleton<Manager>.Instance.user.profile["counter"] != null) {
				JSONNode counter = Singleton<Manager>.Instance.user.profile["counter"];
				coinsPrize.text = "+" + counter["coins"].AsInt.ToString("N0");
				crystalsPrize.text = "+" + counter["crystals"].AsInt.ToString("N0");
				
				// Energy is capped at 50 for display, so a counter of 73 shows "50/50" and 12
				// shows "12/50".
				int energyValue = counter["energy"].AsInt;
				if (energyValue > 50) {
					energyValue = 50;
				}
				energyPrize.text = energyValue.ToString("N0") + "/50";
			}
			// Holds the final board for 2 s before the result balloon covers it.
			yield return new WaitForSeconds(2f);

			balloonResult.SetActive(true);
			
			// The prize panel stays visible only on a first run by a user with at most 1 XP.
			if (firstTutorial == false || Singleton<Manager>.Instance.user.getXp() > 1) {
				balloonResultPrize.SetActive(false);
			}		}
		
		/// <summary>
		/// Waits 0.5 s before the first balloon, then attaches the skip handler, which runs the
		/// same exit as the result balloon.
		/// </summary>
		public IEnumerator AnimateFields() {
			yield return new WaitForSeconds(0.5f);
			balloon1.SetActive(true);
			
			skipTutorial.OnClick += delegate() { ResultOk(null); };
		}
		
		public void AnimateP2Cards() {
			// All three enemy cards start off the left edge at (-700, 483) with zero scale, so
			// each grows as it slides in.
			cardP2[0].transform.position = new Vector3(-700, 483, -1.1f);
			cardP2[1].transform.position = new Vector3(-700, 483, -1.1f);
			cardP2[2].transform.position = new Vector3(-700, 483, -1.1f);
			
			cardP2[0].transform.localScale = new Vector3(0, 0, 0.1f);
			cardP2[1].transform.localScale = new Vector3(0, 0, 0.1f);
			cardP2[2].transform.localScale = new Vector3(0, 0, 0.1f);
			
			cardP2[0].gameObject.SetActive(true);
			// Entries are staggered by 0.2 s with EaseOutBack, so each card overshoots its rest
			// pose slightly before settling; the last one finishes at 0.9 s and then shows balloon
			// 3.
			HOTween.To(cardP2[0].transform, 0.5f, new TweenParms().Prop("position", P2PositionCard1).Prop("localScale", P2ScaleCard1).Ease(EaseType.EaseOutBack));
			cardP2[1].gameObject.SetActive(true);
			HOTween.To(cardP2[1].transform, 0.5f, new TweenParms().Prop("position", P2PositionCard2).Prop("localScale", P2ScaleCard2).Ease(EaseType.EaseOutBack).Delay(0.2f));
			cardP2[2].gameObject.SetActive(true);
			HOTween.To(cardP2[2].transform, 0.5f, new TweenParms().Prop("position", P2PositionCard3).Prop("localScale", P2ScaleCard3).Ease(EaseType.EaseOutBack).Delay(0.4f).OnComplete(delegate() {
				balloon3.SetActive(true);
			}));
		}
		
		public void AnimateP1Cards() {
			// Mirror of AnimateP2Cards from the opposite corner at (700, -483).
			cardP1[0].transform.position = new Vector3(700, -483, -1.1f);
			cardP1[1].transform.position = new Vector3(700, -483, -1.1f);
			cardP1[2].transform.position = new Vector3(700, -483, -1.1f);

			cardP1[0].transform.localScale = new Vector3(0, 0, 0.1f);
			cardP1[1].transform.localScale = new Vector3(0, 0, 0.1f);
			cardP1[2].transform.localScale = new Vector3(0, 0, 0.1f);
			
			cardP1[0].gameObject.SetActive(true);
			HOTween.To(cardP1[0].transform, 0.5f, new TweenParms().Prop("position", P1PositionCard1).Prop("localScale", P1ScaleCard1).Ease(EaseType.EaseOutBack));			
			cardP1[1].gameObject.SetActive(true);
			HOTween.To(cardP1[1].transform, 0.5f, new TweenParms().Prop("position", P1PositionCard2).Prop("localScale", P1ScaleCard2).Ease(EaseType.EaseOutBack).Delay(0.2f));
			cardP1[2].gameObject.SetActive(true);
			HOTween.To(cardP1[2].transform, 0.5f, new TweenParms().Prop("position", P1PositionCard3).Prop("localScale", P1ScaleCard3).Ease(EaseType.EaseOutBack).Delay(0.4f));
			// Starts at 1 s, after the second card's entry ends at 0.7 s, and lifts that card to z
			// = -3 at half scale to single it out; no balloon follows, since balloon 4 is already
			// showing from DrawScene4.
			HOTween.To(cardP1[1].transform, 0.5f, new TweenParms().Delay(1f).Ease(EaseType.EaseOutBack).Prop("position", new Vector3(P1PositionCard2.x, P1PositionCard2.y, -3f)).Prop("localScale", new Vector3(0.5f, 0.5f, 1f)));
		}
		
		public void AnimateP1Dengens() {
			// Same entry as the cards, with two Dorlavos; balloon 8 appears when the second one
			// lands at 0.7 s.
			dorlavoP1[0].transform.position = new Vector3(700, -483, -1.1f);
			dorlavoP1[1].transform.position = new Vector3(700, -483, -1.1f);
			
			dorlavoP1[0].transform.localScale = new Vector3(0, 0, 0.1f);
			dorlavoP1[1].transform.localScale = new Vector3(0, 0, 0.1f);
			
			dorlavoP1[0].gameObject.SetActive(true);
			HOTween.To(dorlavoP1[0].transform, 0.5f, new TweenParms().Prop("position", P1PositionDorlavo1).Prop("localScale", P1ScaleDorlavo1).Ease(EaseType.EaseOutBack));
			dorlavoP1[1].gameObject.SetActive(true);
			HOTween.To(dorlavoP1[1].transform, 0.5f, new TweenParms().Prop("position", P1PositionDorlavo2).Prop("localScale", P1ScaleDorlavo2).Ease(EaseType.EaseOutBack).Delay(0.2f).OnComplete(delegate() {
				balloon8.SetActive(true);
			}));
		}
		
		/// <summary>
		/// Trace of one fight: call 1 plays the enemy attack; its completion gives call 2, the
		/// Dorlavo tech6; then call 3, the player's card attack, with P1 life back to 260 and the
		/// Dorlavo removed; then call 4, the enemy tech5; then call 5 ends the fight.
		/// </summary>
		public void AnimateRound(tk2dSpriteAnimator sprite, tk2dSpriteAnimationClip clip) {
			rounds++;
			switch(rounds) {
			case 1:
				particleP2.SetActive(true);
				animationP2Card.SetActive(true);
				animationP2Card.GetComponent<tk2dSpriteAnimator>().Play("attack");
				// The Dorlavo's sound is assigned here, one step before it is played in case 2, so
				// the clip is in place when that animator is switched on.
				animationP1Dorlavo.GetComponent<AudioSource>().clip = (AudioClip)Resources.Load("music/tech6");
				break;
			case 2:
				animationP2Card.SetActive(false);
				particleP2.SetActive(false);
				animationP1Dorlavo.SetActive(true);
				animationP1Dorlavo.GetComponent<tk2dSpriteAnimator>().Play("tech6");
				break;
			case 3:
				animationP1Dorlavo.SetActive(false);
				// The scripted defence returns P1 to the 260 shown after the first card placement,
				// erasing the 480 the Dorlavo added in DrawScene10.
				lifePointsP1.text = "260";
				dorlavoP1[1].gameObject.SetActive(false);
				P1DorlavoBox.SetActive(false);
				particleP1.SetActive(true);
				animationP1Card.SetActive(true);
				animationP1Card.GetComponent<tk2dSpriteAnimator>().Play("attack");
				// The enemy card's tech sound is loaded one step before its use in case 4, in the
				// same way as the Dorlavo sound in case 1.
				animationP2Card.GetComponent<AudioSource>().clip = (AudioClip)Resources.Load("music/tech5");
				break;
			case 4:
				particleP1.SetActive(false);
				animationP1Card.SetActive(false);
				animationP2Card.SetActive(true);
				animationP2Card.GetComponent<tk2dSpriteAnimator>().Play("tech5");
				break;
			case 5:
				// The final round sets enemy life to 0, hides every effect and the defeated enemy
				// card, then opens the result scene.
				lifePointsP2.text = "0";
				particleP1.SetActive(false);
				particleP2.SetActive(false);
				animationP1Card.SetActive(false);
				animationP1Dorlavo.SetActive(false);
				animationP2Card.SetActive(false);
				cardP2[0].gameObject.SetActive(false);
				P2CardBox.SetActive(false);
				DrawScene12();
				break;
			}
		}
		
		/// <summary>
		/// Balloon 2 appears after 0.5 s and the enemy pane slides in from x = -700 after a further
		/// 0.5 s.
		/// </summary>
		private IEnumerator CO_DrawScene2() {
			yield return new WaitForSeconds(0.5f);
			balloon2.SetActive(true);
			
			yield return new WaitForSeconds(0.5f);
			controlPaneP2.SetActive(true);
			HOTween.From(controlPaneP2.transform, 0.5f, new TweenParms().Prop("position", new Vector3(-700, controlPaneP2.transform.position.y, controlPaneP2.transform.position.z)).OnComplete(delegate() {
                return;
			}));
		}
		
		public void BalloonContinue1OnClick(tk2dUIItem itemSelected) {
			balloon1.SetActive(false);
			DrawScene2();
		}
		
		public void BalloonContinue2OnClick(tk2dUIItem itemSelected) {
			// Every continue handler except the first calls HOTween.Complete first, pushing any
			// tween still running to its end values so the next step does not start while pieces
			// are still moving.
			HOTween.Complete();
			balloon2.SetActive(false);
			DrawScene3();
		}
		
		public void BalloonContinue3OnClick(tk2dUIItem itemSelected) {
			HOTween.Complete();
			balloon3.SetActive(false);
			
			// Moves the first enemy card onto hex 0 at the same 0.2 board scale used for the
			// player's pieces; scene 4 begins only after it has landed.
			HOTween.To(cardP2[0].transform, 0.5f, new TweenParms().Prop("localScale", new Vector3(0.2f, 0.2f, 1f)).Prop("position", new Vector3(pvpExagons[0].transform.position.x, pvpExagons[0].transform.position.y, -0.02f)).OnComplete(delegate() {
				P2CardBox.SetActive(true);

				lifePointsP2.text = "650";
				
				balloon3.SetActive(false);
				DrawScene4();
			}));
		}
		
		public void BalloonContinue4OnClick(tk2dUIItem itemSelected) {
			HOTween.Complete();
			balloon4.SetActive(false);
			DrawScene5();
		}
		
		public void BalloonContinue5OnClick(tk2dUIItem itemSelected) {
			HOTween.Complete();
			balloon5.SetActive(false);
			DrawScene6();
		}
		
		public void BalloonContinue6OnClick(tk2dUIItem itemSelected) {
			HOTween.Complete();
			balloon6.SetActive(false);
			DrawScene7();
		}
		
		public void BalloonContinue7OnClick(tk2dUIItem itemSelected) {
			HOTween.Complete();

			balloon7.SetActive(false);
			DrawScene8();
		}
		
		public void BalloonContinue8OnClick(tk2dUIItem itemSelected) {
			HOTween.Complete();
			balloon8.SetActive(false);
			// Raises the second Dorlavo to z = -3 and scales it to 0.55 to single it out, as was
			// done for the second card.
			HOTween.To(dorlavoP1[1].transform, 0.5f, new TweenParms().Ease(EaseType.EaseOutBack).Prop("position", new Vector3(P1PositionDorlavo2.x, P1PositionDorlavo2.y, -3f)).Prop("localScale", new Vector3(0.55f, 0.55f, 1f)).OnComplete(delegate() {
				// Hex 4 was reset to normal when the combo ended in DrawScene7, so it is
				// highlighted again as the Dorlavo's target.
				pvpExagons[4].GetComponent<tk2dSprite>().SetSprite(exagonHighlighted);
				DrawScene9();
			}));
		}
		
		public void BalloonContinue9OnClick(tk2dUIItem itemSelected) {
			HOTween.Complete();
			balloon9.SetActive(false);
			DrawScene10();
		}
		
		public void BalloonContinue10OnClick(tk2dUIItem itemSelected) {
			HOTween.Complete();
			balloon10.SetActive(false);
			DrawScene11();
		}
		
		public void ResultOk(tk2dUIItem itemSelected) {
			HOTween.Complete();
			// Stored and saved at once, so any later start of this scene treats the tutorial as
			// seen and skips the step events and prize panel.
			PlayerPrefs.SetInt("firstTutorialPvpCompleted", 1);
			PlayerPrefs.Save();
			balloonResult.SetActive(false);
			// A first run by a user with 0 XP goes on to SignupBloodlines; any other run returns
			// to Settings when it came from there, and otherwise to Dashboard.
			if (firstTutorial == true && Singleton<Manager>.Instance.user.getXp() == 0) {
				Singleton<Manager>.Instance.LoadSceneAsync("SignupBloodlines");
			} else {
				if (Singleton<Manager>.Instance.previousScene == "Settings") {
					Singleton<Manager>.Instance.LoadPreviusSceneAsync();
				} else {
					Singleton<Manager>.Instance.LoadSceneAsync("Dashboard");
				}
			}
		}
	}
}
