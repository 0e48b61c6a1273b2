/*
 * Drives one hexagon slot of an ambush fight view: a character card and a Dorlavo card fly in, the
 * attack and defence boxes show the character's stats, and the placed Dorlavo boosts one of them.
 * SetCharacter, SetDorlavoUp and SetTechniques each reset their part, fill it and start HOTween
 * animations. The OnComplete callbacks of those animations show or update the boxes, so values
 * appear only after the cards have landed. Attack and Defend play a tk2d clip on
 * techniqueAnimation, and the clip's completion, hooked up in Start, restores the technique
 * hexagons and raises FinishAnimation.
 */
using System;
using UnityEngine; 
using Holoville.HOTween;
using Holoville.HOTween.Plugins;
using SimpleJSON;

namespace TordaRo
{
	public class FightExagonAmbush : MonoBehaviour
	{
		public GameObject characterCard; 
		public GameObject dorlavoCard;
        public GameObject attackBox;
        public GameObject defenceBox;
        public tk2dTextMesh attackValue;
        public tk2dTextMesh defenceValue;
		public GameObject damageBox;
		public tk2dTextMesh damageValue;

		public GameObject attackTechExagon;
		public tk2dSprite attackTechSprite;
		public GameObject defenceTechExagon;
		public tk2dSprite defenceTechSprite;
		public AudioSource techniqueAnimationSound;
		public AudioSource attackAnimationSound;

		public tk2dSprite background;
		/// <summary>
		/// When true, cards fly in from the given transform in two tween stages; when false, the
		/// character skips animation and the Dorlavo card only shrinks from the centre.
		/// </summary>
		public bool P1;

        /// <summary>
        /// Read later by the tween callbacks SetBoxValues and UpdateBoxValues, so they must be set
        /// before those callbacks fire.
        /// </summary>
        private Character boxCharacter;
        private Dorlavo boxDorlavo;

		/// <summary>
		/// Technique ids stored by SetTechniques; UpdateBoxValues compares the Dorlavo's technique
		/// against them to pick which bonus applies.
		/// </summary>
		private int techniqueAttackId;
		private int techniqueDefenceId;

		public GameObject techniqueAnimation;
		public GameObject particleAttack;
		private tk2dSpriteAnimator anim;

		/// <summary>
		/// Raised after each attack or technique clip ends; the empty default lets it fire with no
		/// subscriber.
		/// </summary>
		public Action FinishAnimation = delegate {};

		/// <summary>
		/// The clip-completion callback is hooked up here, and anim is only assigned here, so
		/// Attack and Defend rely on Start having run.
		/// </summary>
		void Start ()
		{
			ResetExagon();
			anim = techniqueAnimation.GetComponent<tk2dSpriteAnimator>();
			anim.AnimationCompleted = HitCompleteDelegate;
		}

		/// <summary>
		/// Hides cards, boxes, technique hexagons and particles, and puts both cards and the damage
		/// label back to their small rest state.
		/// </summary>
		public void ResetExagon() {
			ResetCharacter();
			ResetDorlavo();
			ResetDamage();
			attackBox.SetActive(false);
			defenceBox.SetActive(false);
			attackTechExagon.SetActive(false);
			defenceTechExagon.SetActive(false);
			particleAttack.SetActive(false);
		}

		public void ResetTechExagon() {
			attackTechExagon.GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0.78431373f);
			defenceTechExagon.GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0.78431373f);
		}
		
		public void ResetDamage() {
			damageValue.GetComponent<tk2dTextMesh>().color = new Color(1f, 1f, 1f, 0f);
			damageValue.transform.localPosition = new Vector3(-195f, -22, -0.1f);
		}

		public void ResetDorlavo() {
			dorlavoCard.SetActive(false);
			// Clearing the card data before the next SetDorlavoUp keeps a previous creature from
			// showing.
			dorlavoCard.GetComponent<DorlavoCardPrefabController>().setDorlavoCard(null);
			// AnimationDorlavo captures this scale as initialScale and shrinks the card back to it
			// in its P1 path.
			dorlavoCard.transform.localScale = new Vector3(0.2f, 0.2f, 1);
			dorlavoCard.transform.localPosition = new Vector3(0, 0, -0.001f);
		}
		
		public void ResetCharacter() {
			characterCard.SetActive(false);
			characterCard.GetComponent<CardController>().setCharacter(null);
			characterCard.GetComponent<CardController>().CoverCardAndFreeMemory();
			// AnimationCharacter captures this local position and scale as the place the card
			// returns to after its fly-in.
			characterCard.transform.localScale = new Vector3(0.2f, 0.2f, 1);
			characterCard.transform.localPosition = new Vector3(0, 0, -0.02f);
		}

        /// <summary>
        /// Resets first so the previous card is covered and cleared; the boxes are filled by
        /// SetBoxValues, either at once or when the fly-in ends.
        /// </summary>
        public void SetCharacter(Character character, Transform t) {
			ResetCharacter();
            boxCharacter = character;
		    characterCard.GetComponent<CardController>().setCharacter(character);
            characterCard.SetActive(true);
            AnimationCharacter(t);
        }
		
		/// <summary>
		/// Sprites are picked by name, so technique 3 shows the sprite "technique3".
		/// </summary>
		public void SetTechniques(int attack, int defence) {
			techniqueAttackId = attack;
			techniqueDefenceId = defence;
			attackTechSprite.SetSprite("technique"+attack);
			defenceTechSprite.SetSprite("technique"+defence);
			attackTechExagon.SetActive(true);
			defenceTechExagon.SetActive(true);
			AnimationTechiniques();
		}
		
        public void SetDorlavoUp(Dorlavo d, Transform t) {
			ResetDorlavo();
            boxDorlavo = d;
            dorlavoCard.GetComponent<DorlavoCardPrefabController>().setDorlavoCard(d);
			dorlavoCard.SetActive(true);
			AnimationDorlavo(t);
        }

        public void SetSelected() {
			background.SetSprite("fight-ex-highlight");
		}
		
        public void SetUnselected() {
			background.SetSprite("fight-ex-available");
        }

        /// <summary>
        /// Shows the character's base stats without animation; this is the last step of
        /// AnimationCharacter.
        /// </summary>
        private void SetBoxValues() {
			attackValue.text = boxCharacter.attackValue.ToString();
			defenceValue.text = boxCharacter.defenceValue.ToString();	
			attackBox.SetActive(true);
            defenceBox.SetActive(true);
        }

        /// <summary>
        /// Runs when the Dorlavo card lands. A Dorlavo of type "a" raises the attack box, and any
        /// other type raises defence. The bonus is techniqueValue when its technique matches the
        /// chosen one, else skillValue. For example, attack 10, type "a", a matching technique and
        /// techniqueValue 5 show 15.
        /// </summary>
        private void UpdateBoxValues() {
			if (boxDorlavo.type == "a") {
				if (boxDorlavo.technique == techniqueAttackId) {
					AnimationValues(attackBox, attackValue, (boxCharacter.attackValue + boxDorlavo.techniqueValue).ToString());
				} else {
                    AnimationValues(attackBox, attackValue, (boxCharacter.attackValue + boxDorlavo.skillValue).ToString());
                }
			} else {
				if (boxDorlavo.technique == techniqueDefenceId) {
                    AnimationValues(defenceBox, defenceValue, (boxCharacter.defenceValue + boxDorlavo.techniqueValue).ToString());
				} else {
                    AnimationValues(defenceBox, defenceValue, (boxCharacter.defenceValue + boxDorlavo.skillValue).ToString());
                }
			}
		}
		
		/// <summary>
		/// Shows the third character of value as tens of percent, so "0.3" becomes "-30%". The
		/// value must be "0" or at least three characters long. A zero digit or "0" clears the
		/// label, yet the damage animation and the defence pulse still run.
		/// </summary>
		public void SetDamageTechnique(string value, int defence) {
			if (value != "0" && value.Substring(2,1) != "0") {
				damageValue.text = "-"+value.Substring(2,1)+"0%";
			} else {
				damageValue.text = string.Empty;
			}
			AnimationDamage();
			UpdateDefenceValues(defence, true);
		}
		
		/// <summary>
		/// A damage of 12 shows "-12" followed by the localized suffix.
		/// </summary>
		public void SetDamageHit(int value) {
			damageValue.text = "-"+value.ToString()+LanguageManager.Instance.GetTextValue("Fight.ambush.hit");
			AnimationDamage();
		}

		/// <summary>
		/// With anim, the new number swaps in at the peak of a scale pulse; without it, the text
		/// changes at once.
		/// </summary>
		public void UpdateDefenceValues(int defence, bool anim) {
			if (anim) {
				AnimationValues(defenceBox, defenceValue, defence.ToString());
			} else {
				defenceValue.text = defence.ToString();
			}
		}
		
		/// <summary>
		/// Serves both Attack and Defend. It restores the technique hexagon tint, hides the clip
		/// and particles, and rewinds the animator before telling the listener.
		/// </summary>
		private void HitCompleteDelegate(tk2dSpriteAnimator sprite, tk2dSpriteAnimationClip clip) {
			ResetTechExagon();
			
			techniqueAnimation.SetActive(false);
			particleAttack.SetActive(false);
			anim.StopAndResetFrame ();
			
			FinishAnimation();
		}
		
		public void Attack() {
			particleAttack.SetActive(true);
			// The clip is loaded from Resources on each call; volume follows the stored FX
			// setting, and the sound plays only when FX is on.
			attackAnimationSound.clip = (AudioClip)Resources.Load ("music/energy");
			attackAnimationSound.volume = Manager.Instance.media.ParseVolume(PlayerPrefs.GetString("volume-fx"));
			if (Manager.Instance.media.FXIsActive()) {
				attackAnimationSound.Play();
			}
			techniqueAnimation.SetActive(true);
			anim.Play("attack");
			AnimationAttackTech();
		}
		
		/// <summary>
		/// Technique id 0 falls back to 1, so the clip "tech1" and the sound "music/tech1" are
		/// used. The defence number changes without a pulse while the damage label animates.
		/// </summary>
		public void Defend(int newDefence, int damage, int techId) {
			if (techId == 0) {
				techId = 1;
			}
			techniqueAnimation.SetActive(true);
			anim.Play("tech"+techId);
			techniqueAnimationSound.clip = (AudioClip)Resources.Load ("music/tech"+techId);
			techniqueAnimationSound.volume = Manager.Instance.media.ParseVolume(PlayerPrefs.GetString("volume-fx"));
			if (Manager.Instance.media.FXIsActive()) {
				techniqueAnimationSound.Play();
			}
			SetDamageHit(damage);
			UpdateDefenceValues(newDefence, false);
			AnimationDefenceTech();
		}
		
        /// <summary>
        /// In the P1 path the card jumps to t's world position and scale, then grows to full size
        /// at z -5 after 0.2 s. After a 1 s delay it returns to the local position and scale it had
        /// on entry, and only then shows the stat boxes.
        /// </summary>
        public void AnimationCharacter(Transform t) {
			if (P1) {
				Vector3 initialPosition = characterCard.transform.localPosition;
				Vector3 initialScale = characterCard.transform.localScale;
				characterCard.transform.position = t.position;
				characterCard.transform.localScale = t.localScale;

				TweenParms tp = new TweenParms()
					.Prop("position", new Vector3(0, 0, -5))
					.Prop("localScale", new Vector3(1f, 1f, 1f))
					.Ease(EaseType.EaseOutBack)
					.Delay (0.2f);
				HOTween.To (characterCard.transform, 0.4f, tp);
				
				// The return stage is built on the same parameter object, adding the callback and
				// a 1 s delay.
				tp.Prop("localPosition", initialPosition)
					.Prop("localScale", initialScale)
					.OnComplete(SetBoxValues)
					.Delay (1f);
				HOTween.To (characterCard.transform, 0.4f, tp);
			} else {
				SetBoxValues();
			}
        }

        /// <summary>
        /// Both paths end with UpdateBoxValues, so the box bonus appears only after the card
        /// settles at local (32, 0, -0.12). Without P1, the card starts large in the centre and
        /// shrinks to 0.2 scale after 0.5 s.
        /// </summary>
        public void AnimationDorlavo(Transform t) {
			Vector3 initialPosition = dorlavoCard.transform.localPosition;
			Vector3 initialScale = dorlavoCard.transform.localScale;

			TweenParms tp = new TweenParms();

			if (P1) {
				dorlavoCard.transform.localPosition = t.localPosition;
				dorlavoCard.transform.localScale = t.localScale;

				tp.Prop("localPosition", new Vector3(0, 0, -5))
					.Prop("localScale", new Vector3(1f, 1f, 1f))
					.Ease(EaseType.EaseOutBack)
					.Delay (0.2f);
				HOTween.To (dorlavoCard.transform, 0.4f, tp);
			
				tp.Prop("localPosition", new Vector3(32f, 0, -0.12f))
					.Prop("localScale", initialScale)
					.OnComplete(UpdateBoxValues)
					.Delay (1f);
				HOTween.To (dorlavoCard.transform, 0.4f, tp);
			} else {
				dorlavoCard.transform.localPosition = new Vector3(0, 0, -5);
				dorlavoCard.transform.localScale = new Vector3(1f, 1f, 1f);

				tp.Prop("localPosition", new Vector3(32f, 0, -0.12f))
					.Prop("localScale", new Vector3(0.2f, 0.2f, 1))
					.Ease(EaseType.EaseOutBack)
					.OnComplete(UpdateBoxValues)
					.Delay (0.5f);
				HOTween.To (dorlavoCard.transform, 0.4f, tp);
			}
        }

		/// <summary>
		/// HOTween.From animates from zero scale up to the current scale. The defence hexagon
		/// starts at 1 s, 0.2 s after the attack one.
		/// </summary>
		public void AnimationTechiniques() {
			TweenParms tp = new TweenParms()
				.Prop("localScale", new Vector3(0f, 0f, 1f))
				.Ease(EaseType.EaseOutBounce)
				.Delay (0.8f);
			HOTween.From (attackTechExagon.transform, 0.5f, tp);
			tp.Delay (1f);
			HOTween.From (defenceTechExagon.transform, 0.5f, tp);
		}

		/// <summary>
		/// The green tint marks the technique in use; ResetTechExagon restores white when the clip
		/// ends.
		/// </summary>
		public void AnimationDefenceTech() {
			defenceTechExagon.GetComponent<tk2dSprite>().color = new Color(0f, 1f, 0f, 0.78431373f);
		}
		
		public void AnimationAttackTech() {
			attackTechExagon.GetComponent<tk2dSprite>().color = new Color(0f, 1f, 0f, 0.78431373f);
		}

        /// <summary>
        /// Takes 0.9 s in all: the box grows to 1.5 over 0.3 s, the text swaps at the peak, it
        /// holds for 0.3 s, then shrinks back to 1 over 0.3 s.
        /// </summary>
        public void AnimationValues(GameObject go, tk2dTextMesh text, string newValue) {
            Sequence s = new Sequence();
            s.Append(HOTween.To(go.transform, 0.3f, new TweenParms().Prop("localScale", new Vector3(1.5f, 1.5f, 1)).Ease(EaseType.EaseOutQuad).OnComplete(delegate {
                text.text = newValue;
            })));
            s.AppendInterval(0.3f);
            s.Append(HOTween.To(go.transform, 0.3f, new TweenParms().Prop("localScale", new Vector3(1f, 1f, 1)).Ease(EaseType.EaseInQuad)));
            s.Play();
        }
		
		/// <summary>
		/// Starts from the reset state, at y -22 and transparent. It fades in over 0.4 s while
		/// rising to y 66 over 1 s, and fades out from 0.6 s so the fade ends with the rise.
		/// </summary>
		public void AnimationDamage() {
			ResetDamage();
			HOTween.To (damageValue, 0.4f, new TweenParms().Prop("color", new Color(1f, 1f, 1f, 1f))); 
			HOTween.To (damageValue.transform, 1f, new TweenParms().Prop("localPosition", new Vector3(-195f, 66, -0.1f)).Ease(EaseType.EaseInOutCubic)); 
			HOTween.To (damageValue, 0.4f, new TweenParms().Prop("color", new Color(1f, 1f, 1f, 0f)).Delay (0.6f)); 
		}
	}
}
