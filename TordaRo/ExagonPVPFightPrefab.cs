/*
 * Models one hexagonal slot of a PVP fight board: it holds at most one placed card (a Character or
 * a Dorlavo), that card's attack and defense numbers, and the slot's sprites, labels, avatar and
 * balloon. An attack is wired across two instances. strikeABlowTo adds the defender to the
 * attacker's exagonDefender list and points the defender's exagonAttacker back at the attacker.
 * fireAttack then plays the attacker's animation. When that animation completes,
 * HitCompleteDelegate subtracts damage from the defenders and starts their defense animations.
 * Each defender's completion hides the balloons and calls its stored callback one second later.
 * Start must run first, because it wires the animator callback and works out fieldNumber.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Holoville.HOTween;
using Holoville.HOTween.Core.Easing;
using Holoville.HOTween.Plugins;
using System.Linq;

namespace TordaRo
{
    public class ExagonPVPFightPrefab : MonoBehaviour {
        /// <summary>
        /// Signature of the callback that a defender slot runs one second after its defense
        /// animation finishes.
        /// </summary>
        public delegate void StrikeABlowCallbackCompleted();

        /// <summary>
        /// Game id of the slot. Nothing in this class reads it.
        /// </summary>
        public int fieldId;
        
        /// <summary>
        /// Board position from 1 to 6, chosen by DetectFieldNumber from the world position. It
        /// stays -1 when no rule matches, and then ShowShotIndicatorOnField leaves the indicators
        /// where they were.
        /// </summary>
        public int fieldNumber = -1;
        
        public GameObject attackLabel;
        public GameObject denfeseLabel;
        
        public GameObject attackLabelBox;
        public GameObject defenseLabelBox;
        public GameObject playerHightlight;
        public GameObject turnIndicator;

        public GameObject techniqueIcon;
        public GameObject techniqueAnimation;
        public AudioSource techniqueAnimationSound;
        public AudioSource attackAnimationSound;
        
        public tk2dSprite exagon;
        public UserImageDownloadAndMask avatar;
        
        /// <summary>
        /// An empty string means no avatar: ShowUserAvatar returns early when the length is zero.
        /// </summary>
        public string avatarImageUrl = string.Empty;
        
       //Variable for attack
        public GameObject particleAttack;
        
        //variable for avatar balloon show action
        public GameObject directionIndicator;
        public GameObject attackIndicatorIcon;
        public GameObject defenseIndicatorIcon;
        
        public GameObject balloonAtkDef;
        public tk2dTextMesh balloonAtkDefTypeShoot;
        public tk2dTextMesh balloonAtkDefTValueShoot;
        
        public tk2dSprite balloonAtkDefTechShootIcon;
        public tk2dSprite balloonAtkDefDefenseIcon;
        
        public int technique;
        
        public int attack;
        /// <summary>
        /// Attack that is still unspent while one strike passes through several defenders.
        /// HitCompleteDelegate lowers it as defenders absorb damage and then resets it to attack.
        /// </summary>
        public int attackShootValue;
        public int defense;
        
        /// <summary>
        /// Owner of the placed card. It is null on an empty or defeated slot, and
        /// isValidDefenderFor compares it to tell the two sides apart.
        /// </summary>
        public int? idUser;
        public int attackLabelValue;
        public int defenseLabelValue;
        
        public Character character;
        public Dorlavo dorlavo;
        public GameObject card;
        
        public bool highlight;
        public bool defeated;
        public bool combo;

        /// <summary>
        /// 0 means no player; 1 and 2 pick the white or the red border in updateSprite. isPlayer1
        /// and isPlayer2 also require a card on the slot.
        /// </summary>
        public int playerNum = 0;

        /// <summary>
        /// Local offset and scale given to every card parented under this slot by
        /// moveCardInToTheField; the negative z places the card in front of the hexagon.
        /// </summary>
        private Vector3 cardPosition = new Vector3(0f, 0f, -0.6f);
        private Vector3 cardScale = new Vector3(0.2f, 0.2f, 1f);

        public GameObject characterPrefab;
        public GameObject dorlavoPrefab;
        public GameObject HitComboPrefab;
        public GameObject SummonDorlavoEffect;
        
        /// <summary>
        /// Set only on the attacking slot, by strikeABlowTo, and cleared once damage is applied.
        /// Its presence is what makes SetupAndShowBaloon show the attack side.
        /// </summary>
        private List<ExagonPVPFightPrefab> exagonDefender;
        /// <summary>
        /// Set only on a defending slot and pointing at its attacker. HitCompleteDelegate uses it
        /// to close both balloons and then clears it.
        /// </summary>
        private ExagonPVPFightPrefab exagonAttacker;
        
        private tk2dSpriteAnimator anim;
        
        /// <summary>
        /// Stored on the defender by strikeABlowTo and cleared on the attacker, so only the
        /// defender's animation completion reports back to the caller.
        /// </summary>
        public StrikeABlowCallbackCompleted functionAnimationCompletedCallback;

        //Function
        #region Start
        void Start () {
            //attack animation target
            anim = techniqueAnimation.GetComponent<tk2dSpriteAnimator>();
            // Every tk2d animation finishing on this slot, attack or technique, ends up in
            // HitCompleteDelegate. The Dorlavo attack path plays no sprite clip and calls it
            // directly instead.
            anim.AnimationCompleted = HitCompleteDelegate;
            
            // The balloon starts hidden; SetupAndShowBaloon later scales it up from zero.
            balloonAtkDef.SetActive(false);
            
            // Uses the world position at startup, so a slot moved afterwards keeps its first
            // fieldNumber.
            DetectFieldNumber();
        }
        #endregion
        #region Set Player
        public void SetPlayer(int num)
        {
            playerNum = num;
        }
        #endregion
        #region SET AVATAR IMAGE URL
        public void SetAvatarImageUrl(string image)
        {
            avatarImageUrl = image;
        }
  
        #endregion
        #region Check Player
        /// <summary>
        /// Requires a card on the slot; an empty slot that still has playerNum 1 counts as neither
        /// player.
        /// </summary>
        public bool isPlayer1()
        {
            if (!isFree() && playerNum == 1) {
                return true;
            }
            
            return false;
        }

        public bool isPlayer2()
    {
            if (!isFree() && playerNum == 2) {
                return true;
            } 
            
            return false;
        }
        #endregion
        #region Set Techique
        /// <summary>
        /// The sprite name is "technique" followed by the number. technique must be set before
        /// SetCharacter or SetDorlavo, because both read it to pick bonuses or values.
        /// </summary>
        public void SetTechnique(int tec)
    {
            technique = tec;
            techniqueIcon.GetComponent<tk2dSprite>().SetSprite("technique"+tec);
            techniqueIcon.SetActive(true);
        }
        #endregion
        #region Turn Indicator
        public void DisplayTurnIndicator()
        {
            turnIndicator.SetActive(true);
        }
        public void HideTurnIndicator()
        {
            turnIndicator.SetActive(false);
        }
        #endregion
        #region Set Character
        /// <summary>
        /// Copies the Character from the dragged card into a fresh card instance under this slot.
        /// It takes attack, defense and owner from the character, then applies any technique bonus.
        /// checkBonusTech has to run before the labels are refreshed so that the boosted numbers
        /// are shown.
        /// </summary>
        public void SetCharacter(GameObject go)
        {
            CardController otherCardController = go.GetComponent<CardController>();
            Character otherCharacter = otherCardController.character;
    
            GameObject card = (GameObject) Instantiate(characterPrefab, Vector3.zero, Quaternion.identity);
            CardController cc = card.GetComponent<CardController>();
            cc.setCharacter(otherCharacter);

            this.card = card;
            this.character = otherCharacter;

            this.attack = otherCharacter.attackValue;
            this.attackShootValue = otherCharacter.attackValue;
            this.defense = otherCharacter.defenceValue;
            this.idUser = otherCharacter.idUser;
    
            // Can raise attack, defense and attackShootValue, or show a tip popup when no skill
            // matches the slot's technique.
            this.checkBonusTech();
    
            // card must already be assigned here, because moveCardInToTheField reparents it.
            this.moveCardInToTheField();
            this.updateLabel();
            this.updateSprite();
        }
        #endregion
        #region Set Dorlavo
        /// <summary>
        /// Places a copy of a Dorlavo card. A Dorlavo fills only one stat: attack for type "a",
        /// defense otherwise. The other stat keeps whatever value the slot already held. No
        /// technique bonus is applied.
        /// </summary>
        public void SetDorlavo(GameObject go)
        {
            DorlavoCardPrefabController dcpc = go.GetComponent<DorlavoCardPrefabController>();
            Dorlavo otherDorlavo = dcpc.dorlavo;
    
            GameObject card = (GameObject) Instantiate(dorlavoPrefab, Vector3.zero, Quaternion.identity);
            DorlavoCardPrefabController dccc = card.GetComponent<DorlavoCardPrefabController>();
            dccc.setDorlavoCard(otherDorlavo);

            this.card = card;
            this.dorlavo = otherDorlavo;
    
            this.idUser = otherDorlavo.idUser;
    
            // The Dorlavo's technique value replaces its skill value when its technique equals the
            // slot's technique. Either value is made positive with Mathf.Abs, so a skill value of
            // -5 becomes 5.
            int value = otherDorlavo.skillValue;
            if (otherDorlavo.technique == this.technique) {
                value = otherDorlavo.techniqueValue;
            }
    
            if (otherDorlavo.type == "a") {
                this.attack = Mathf.Abs(value);
                this.attackShootValue = Mathf.Abs(value);
            } else {
                this.defense = Mathf.Abs(value);
            }

            this.moveCardInToTheField();
            this.updateLabel();
            this.updateSprite();
        }
        #endregion
        #region Set Card
        /// <summary>
        /// Places a character with attack and defense given by the caller, skipping checkBonusTech
        /// and the copy from a dragged card.
        /// </summary>
        public void SetCard(Character c, int atk, int def)
        {
            GameObject card = (GameObject) Instantiate(characterPrefab, Vector3.zero, Quaternion.identity);
            CardController cc = card.GetComponent<CardController>();
            cc.setCharacter(c);

            this.card = card;
            this.character = c;

            this.attack = atk;
            this.attackShootValue = atk;
            this.defense = def;
            this.idUser = c.idUser;

            this.moveCardInToTheField();
            this.updateLabel();
            this.updateSprite();
        }

        /// <summary>
        /// Dorlavo version of SetCard: the caller's attack and defense are used as they are, with
        /// no type check and no technique lookup.
        /// </summary>
        public void SetCard(Dorlavo d, int atk, int def)
        {
            GameObject card = (GameObject) Instantiate(dorlavoPrefab, Vector3.zero, Quaternion.identity);
            DorlavoCardPrefabController dccc = card.GetComponent<DorlavoCardPrefabController>();
            dccc.setDorlavoCard(d);

            this.card = card;
            this.dorlavo = d;
    
            this.attack = atk;
            this.attackShootValue = atk;
            this.defense = def;
            this.idUser = d.idUser;

            this.moveCardInToTheField();
            this.updateLabel();
            this.updateSprite();
        }
        #endregion
        #region Validation
        /// <summary>
        /// A slot can take a hit only if it holds a card, belongs to another owner and still has
        /// defense above zero.
        /// </summary>
        public bool isValidDefenderFor(ExagonPVPFightPrefab attacker)
        {
            if (!this.isCharacter() && !this.isDorlavo()) {
                return false;
            }

            // Under nullable comparison two null owners are equal, so a slot is also rejected when
            // neither side has an owner set.
            if (attacker.idUser == this.idUser) {
                return false;
            }

            if (this.defense <= 0) {
                return false;
            }
            return true;
        }

        /// <summary>
        /// A character needs both attack and defense above zero to strike. A Dorlavo needs only
        /// attack, since it may carry only one of the two stats.
        /// </summary>
        public bool isValidAttacker()
        {
            if (!this.isCharacter() && !this.isDorlavo()) {
                return false;
            }
	
            if (this.isCharacter()) {
                if (attack <= 0 || defense <= 0) {
                    return false;
                }
            }
	
            if (this.isDorlavo() && attack <= 0) {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Empty means that neither character nor dorlavo is set; whether card is null is not
        /// checked here.
        /// </summary>
        public bool isFree()
        {
            if (!this.isCharacter() && !this.isDorlavo()) {
                return true;
            }
            return false;
        }

        public bool isCharacter()
    {
            if (this.character == null) {
                return false;
            }
            return true;
        }

        public bool isDorlavo()
    {
            if (this.dorlavo == null) {
                return false;
            }
            return true;
        }
        #endregion
        #region Has valid card
        /// <summary>
        /// Reads character directly, so it expects a character on the slot. It is true when the
        /// slot's technique matches any of the four skill ids.
        /// </summary>
        public bool hasValidCard()
        {
            if (technique == character.attack1SkillId || technique == character.attack2SkillId || technique == character.defence1SkillId || technique == character.defence2SkillId) {
                return true;
            }
            return false;
        }
        #endregion
        #region Attack Logic

        /// <summary>
        /// Requires the defender list that strikeABlowTo creates. It subtracts every defender's
        /// defense from attack and reports whether anything is left. Example: attack 10 against
        /// defenses 4 and 5 leaves 1, so it returns true.
        /// </summary>
        public bool isAttackLeft()
        {
            int defValue = attack;

            foreach (ExagonPVPFightPrefab c in exagonDefender) {
                defValue -= c.defense;
            }
	
            if (defValue > 0) {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Called on the attacker once per defender; repeated calls add more defenders to the same
        /// list. The links and callbacks are set before the balloons are built because
        /// SetupAndShowBaloon chooses the attack or the defense side from them.
        /// </summary>
        public void strikeABlowTo(ExagonPVPFightPrefab defender, StrikeABlowCallbackCompleted callbackCompleted, float delay)
    {
            if (exagonDefender == null) {
                exagonDefender = new List<ExagonPVPFightPrefab>();
            }
	
            // The order of this list is the order in which HitCompleteDelegate spends the attack.
            exagonDefender.Add(defender);
            defender.functionAnimationCompletedCallback = callbackCompleted;
            // Clearing the defender's own list and this slot's attacker link keeps each side's
            // role clear even if the slots swapped roles in an earlier strike.
            defender.exagonDefender = null;
            exagonAttacker = null;
            defender.exagonAttacker = this.gameObject.GetComponent<ExagonPVPFightPrefab>();
            this.functionAnimationCompletedCallback = null;
	
            // The defender's red flash waits for the given delay, while the attacker's indicators
            // appear at once.
            defender.ShowShotIndicatorOnField("defense", delay);
            ShowShotIndicatorOnField("attack", 0f);
	
            SetupAndShowBaloon();
            defender.SetupAndShowBaloon();
        }

        /// <summary>
        /// Does nothing until strikeABlowTo has built a defender list; otherwise it starts the
        /// attack clip, or the Dorlavo tween, for this slot's technique.
        /// </summary>
        public void fireAttack()
        {
            if (exagonDefender == null) {
                return;
            }
            startAnimationWithTechnique(this.technique, "attack");
        }

        /// <summary>
        /// Runs on the attacker when its attack ends and again on each defender when its defense
        /// clip ends. On the attacker it applies damage. On a defender it checks for defeat, closes
        /// the balloons and schedules the callback. The sprite and clip arguments are not used, so
        /// the Dorlavo path can pass null.
        /// </summary>
        void HitCompleteDelegate(tk2dSpriteAnimator sprite, tk2dSpriteAnimationClip clip)
        {
            //Check Position
            checkPositionState();
            
            // Resets the clip so that the next Play starts from the first frame.
            anim.StopAndResetFrame();
            
            particleAttack.SetActive(false);
            techniqueAnimation.SetActive(false);
            
            HideShotIndicatorOnField();
            
            //START : Hide balloon
            if (exagonAttacker != null) {
                // Only a defender has exagonAttacker set, so the balloons close when the defense
                // animation ends, not when the attack ends.
                exagonAttacker.hideBalloon();
                this.hideBalloon();
            }
            
            //END : Hide balloon
            if (exagonDefender != null && exagonDefender.Count > 0) {
                // The attack is spent in list order and any leftover carries on. Example:
                // attackShootValue 10 against defenses 4 then 8. The first defender drops to -6
                // and 6 carries over; the second drops to 2 and the loop stops. Defenders after
                // the stopping point get neither an animation nor damage.
                foreach (ExagonPVPFightPrefab c in exagonDefender) {
                    c.startAnimationWithTechnique(this.technique, "defense");
                    // defValue is computed from the defense before it is lowered; the defense
                    // itself may go negative, and checkPositionState later treats anything at or
                    // below zero as defeated.
                    int defValue = attackShootValue - c.defense;
                    c.defense = c.defense - attackShootValue;
				
                    if (defValue > 0) {
                        attackShootValue = defValue;
                    } else {
                        break;
                    }
                }
                // Restores the full attack so the next strike starts from the card's value again.
                attackShootValue = this.attack;
                exagonDefender = null;
            }
	

            if (exagonAttacker != null) {
                exagonAttacker = null;
            }
	
            // Only a slot that has a stored callback, normally the defender, notifies the caller,
            // and it does so one second later.
            if (functionAnimationCompletedCallback != null) {
                StartCoroutine(functionAnimationCompletedCallback_CR());
            }
        }
    
        /// <summary>
        /// Waits one second of scaled game time before running the callback.
        /// </summary>
        IEnumerator functionAnimationCompletedCallback_CR()
        {
            yield return new WaitForSeconds (1f);
            functionAnimationCompletedCallback();
        }
        #endregion
        #region Check Position State
        /// <summary>
        /// A character falls when its defense reaches zero or less. A Dorlavo falls only when both
        /// attack and defense are zero or less, since it may hold only one of them.
        /// </summary>
        public void checkPositionState()
        {
            // check position state
            if (character != null) {
                if (defense <= 0) {
                    this.defeated = true;
                    this.cardDefeated();
                }
            } else if (dorlavo != null && defense <= 0 && attack <= 0) {
                this.defeated = true;
                this.cardDefeated();
            }

            // cardDefeated has already cleared card, so updateSprite takes its empty-slot branch
            // here.
            this.updateLabel();
            this.updateSprite();
        }
        #endregion
        #region Animtion
        //*******BEGIN ET-2344**********************************//
        // Technique animation not finished in Exago
        public void startAnimationWithTechnique(int technique, string type)
        {
            // A Dorlavo attack plays no sprite clip, so the timing comes from the tweens. The card
            // moves to the centre, holds there, and returns after a 1.6 s delay, and the return
            // tween's completion stands in for the animator callback.
            if (isDorlavo() && type == "attack") {
                Vector3 origin  = card.transform.position;
                Vector3 originScale  = card.transform.localScale;
                // The summon effect lives only until the return tween completes, where it is
                // destroyed.
                GameObject effect = (GameObject) Instantiate(SummonDorlavoEffect, new Vector3(0f, 0f, -6f), Quaternion.identity);

                // Moves in world position, not local position, so the card moves to the screen
                // centre whatever the slot's position.
                HOTween.To(card.transform, 0.2f, new TweenParms().Prop("position", new Vector3(0f, 0f, -5.1f)).Prop("localScale", new Vector3(0.5f, 0.5f, 1f)).OnComplete(delegate() {

                }));

                // The original position and scale are captured before the first tween starts, so
                // the card returns exactly to its place in the slot.
                HOTween.To(card.transform, 0.2f, new TweenParms().Delay(1.6f).Prop("position", origin).Prop("localScale", originScale).OnStart(delegate() {

                }).OnComplete(delegate() {
                    Destroy(effect);
                    HitCompleteDelegate(null, null);
                }));
            }
            else {
                // Shown here and hidden again in HitCompleteDelegate.
                techniqueAnimation.SetActive(true);
                
                //Start attack animation
                if (type == "attack") {

                    // The attack pops the card to a local offset below the slot's centre at a
                    // larger scale and returns it after 1.6 s. These tweens do not drive
                    // completion; the attack clip does.
                    Vector3 position  = card.transform.localPosition;
                    Vector3 scale  = card.transform.localScale;
                    HOTween.To(card.transform, 0.2f, new TweenParms().Prop("localPosition", new Vector3(0f, -22f, -1.001f)).Prop("localScale", new Vector3(0.35f, 0.35f, 1f)).OnComplete(delegate() {

                    }));
                    HOTween.To(card.transform, 0.2f, new TweenParms().Delay(1.6f).Prop("localPosition", position).Prop("localScale", scale).OnStart(delegate() {

                    }).OnComplete(delegate() {

                    }));

                    particleAttack.SetActive(true);
                    attackAnimationSound.clip = Resources.Load("music/energy") as AudioClip;
                    // Volume comes from the stored "volume-fx" preference, and the sound plays
                    // only while effects are enabled; the animation plays either way.
                    attackAnimationSound.volume = Singleton<Manager>.Instance.media.ParseVolume(PlayerPrefs.GetString("volume-fx"));
                    if (Singleton<Manager>.Instance.media.FXIsActive()) {
                        attackAnimationSound.Play();
                    }

                    // The end of this clip triggers HitCompleteDelegate, which applies the damage.
                    anim.Play("attack");
                } else {
                    // Defense side: the sound clip and the animation clip are both named "tech"
                    // plus the attacker's technique number, which is passed in by
                    // HitCompleteDelegate.
                    techniqueAnimationSound.clip = Resources.Load("music/tech"+technique) as AudioClip;
                        
                    techniqueAnimationSound.volume = Singleton<Manager>.Instance.media.ParseVolume(PlayerPrefs.GetString("volume-fx"));
                    if (Singleton<Manager>.Instance.media.FXIsActive()) {
                        techniqueAnimationSound.Play();
                    }
                    anim.Play("tech"+technique);
                }
            }
        }
        //*******END ET-2344**********************************//

        public void startAnimationDefender(float delay, float duration = 0.2f)
        {
            // Runs as a coroutine so the flash can wait without blocking the caller.
            StartCoroutine(startAnimationDefender_CR(delay, duration));
        }
        
        /// <summary>
        /// Turns the hexagon red after the delay, then tweens it back to white over 0.3 seconds,
        /// passing duration as HOTween's last argument.
        /// </summary>
        IEnumerator startAnimationDefender_CR(float delay, float duration)
        {
            yield return new WaitForSeconds(delay);
                        
            exagon.color = Color.red;
    
            HOTween.To(exagon, 0.3f, "color", Color.white, false, EaseType.Linear, duration );
        }
        #endregion
        #region Update Label
        /// <summary>
        /// Each label box is hidden when its value is zero or below. A character with no defense
        /// left hides both boxes, even when it still has attack. The text is written either way, so
        /// a negative value is kept in the label fields.
        /// </summary>
        public void updateLabel()
        {
            if (attack <= 0) {
                attackLabelBox.SetActive(false);
            } else {
                attackLabelBox.SetActive(true);
            }
            
            if (defense <= 0) {
                defenseLabelBox.SetActive(false);
            } else {
                defenseLabelBox.SetActive(true);
            }
	
            if (character != null && defense <= 0) {
                attackLabelBox.SetActive(false);
                defenseLabelBox.SetActive(false);
            }
    
            attackLabelValue = attack;
            defenseLabelValue = defense;
    
            attackLabel.GetComponent<tk2dTextMesh>().text = attackLabelValue.ToString();
            denfeseLabel.GetComponent<tk2dTextMesh>().text = defenseLabelValue.ToString();
        }
        #endregion
        #region Update Sprite
        /// <summary>
        /// With a card present, the states rank defeated, then combo, then highlight. The first
        /// block puts back the available sprite when none of them apply, so setting highlight to
        /// false always returns the plain look.
        /// </summary>
        public void updateSprite()
        {
            if (!highlight) {
                exagon.SetSprite("fight-ex-available");
                exagon.color = Color.white;
            }
    
            // An empty slot shows no border and no avatar; highlight alone decides its sprite.
            if (card == null) {
                if (highlight) {
                    exagon.SetSprite("fight-ex-highlight");
                    exagon.color = Color.white;
                } else {
                    exagon.SetSprite("fight-ex-available");
                    exagon.color = Color.white;
                }
                playerHightlight.SetActive(false);
                HideUserAvatar();
            } else {
                if (defeated) {
                    exagon.SetSprite("fight-ex-defeated");
                    exagon.color = Color.white;
                } else if (combo) {
                    exagon.SetSprite("fight-ex-combo");
                    exagon.color = Color.white;
                } else if (highlight) {
                    exagon.SetSprite("fight-ex-highlight");
                    exagon.color = Color.white;
                }
        
                // When playerNum is 0 the border keeps whatever state it had before.
                if (playerNum == 1) {
                    playerHightlight.GetComponent<tk2dSprite>().SetSprite("fight-ex-border-white");
                    playerHightlight.SetActive(true);
                } else if (playerNum == 2) {
                    playerHightlight.GetComponent<tk2dSprite>().SetSprite("fight-ex-border-red");
                    playerHightlight.SetActive(true);
                }
                
                ShowUserAvatar();
            }
        }

        /// <summary>
        /// Destroys the card and clears every stat, link to an owner and state flag, so the slot
        /// reports isFree and draws as empty.
        /// </summary>
        public void resetPosition()
        {
            if (card != null) {
                card.SetActive(false);
                Destroy(card);
            }
    
            attack = 0;
            attackShootValue = 0;
            defense = 0;
            idUser = null;
    
            character = null;
            dorlavo = null;
            card = null;
            
            highlight = false;
            defeated = false;
            combo = false;
            playerNum = 0;
    
            updateLabel();
            updateSprite();
        }
        #endregion
        #region Highlight
        /// <summary>
        /// Both highlight methods go through updateSprite, so defeated and combo still take
        /// priority while a card is present.
        /// </summary>
        public void Highlights()
        {
            highlight = true;
            updateSprite();
        }

        public void RemoveHighlights()
        {
            highlight = false;
            updateSprite();
        }
        #endregion
        #region Move
        /// <summary>
        /// Parents the card under this slot, so it moves with the slot and the slot's Destroy path
        /// can remove it.
        /// </summary>
        public void moveCardInToTheField()
        {
            card.transform.parent = this.gameObject.transform;
            card.transform.localScale = this.cardScale;
            card.transform.localPosition = cardPosition;
            card.SetActive(true);
        }

        /// <summary>
        /// Counts how many of the character's four skill ids equal the slot's technique. Two or
        /// more matches give a bonus of 15 percent per match to both stats, truncated to whole
        /// numbers. One match changes nothing, and no match shows a tip popup.
        /// </summary>
        public void checkBonusTech()
        {
            if (!isCharacter()) {
                return;
            }

            int i = 0;

            if (character.attack1SkillId == technique) {
                i++;
            }

            if (character.attack2SkillId == technique) {
                i++;
            }

            if (character.defence1SkillId == technique) {
                i++;
            }

            if (character.defence2SkillId == technique) {
                i++;
            }

            // Example with two matches: v is 30. Attack 10 becomes 10 + (int)3.0 = 13, and defense
            // 7 becomes 7 + (int)2.1 = 9.
            if (i > 1) {
                float v = i * 15;
                attack += (int)(attack * (v / 100.0f));
                defense += (int)(defense * (v / 100.0f));
                // Keeps the spendable attack in step with the boosted value.
                attackShootValue = attack;
                this.ShowTechniqueBonus(technique, i);
            } else if (i == 0) {
                Singleton<Manager>.Instance.popup.ShowPopupPushNotification(LanguageManager.Instance.GetTextValue("Popup.notification.pvp.notechniquevalid"), "tips");
            }
        }
        
        private void ShowTechniqueBonus(int tech, int num)
        {
            GameObject cardTechNotificationOb = (GameObject)Instantiate(HitComboPrefab, new Vector3(0f, 0f, -5f), Quaternion.identity);
            // The notice is configured while inactive so that its components see the technique and
            // count when they are enabled.
            cardTechNotificationOb.SetActive(false);
            cardTechNotificationOb.GetComponent<FightHitComboPrefab>().setTechniqueBonus(tech, num);
            cardTechNotificationOb.SetActive(true);
        }

        /// <summary>
        /// Clears the card and all its stats but leaves the defeated flag to the caller; it does
        /// nothing if the slot holds no card.
        /// </summary>
        public void cardDefeated()
        {
            if (card != null) {
                character = null;
                dorlavo = null;
                attack = 0;
                attackShootValue = 0;
                defense = 0;
                idUser = null;
                Destroy(card);
                card = null;
            }
        }
        #endregion
        #region SHOT INDICATOR ON EACH FIELD METHODS
        /// <summary>
        /// Places the direction arrow and the icons at fixed local offsets for each of the six
        /// board positions, then shows the attack side or starts the defender's delayed flash.
        /// delay is used only on the defense side.
        /// </summary>
        public void ShowShotIndicatorOnField(string type, float delay)
        {
            float zIndex = -0.01f;
            
            switch (fieldNumber)
            {
                case 1:
                    directionIndicator.transform.localPosition = new Vector3(-50f, -140f, zIndex);
                    directionIndicator.transform.rotation = Quaternion.Euler(0f, 0f, 60f);
                    
                    attackIndicatorIcon.transform.localPosition = new Vector3(0f, -140f, zIndex);
                    attackIndicatorIcon.transform.rotation = Quaternion.Euler(0f, 0f, 20f);
                    
                    defenseIndicatorIcon.transform.localPosition = new Vector3(0f, -140f, zIndex);
                    break;
                case 2:
                    directionIndicator.transform.localPosition = new Vector3(-150f, -25f, zIndex);
                    directionIndicator.transform.rotation = Quaternion.Euler(0f, 0f, 0f);
                    
                    attackIndicatorIcon.transform.localPosition = new Vector3(-140f, -70f, zIndex);
                    attackIndicatorIcon.transform.rotation = Quaternion.Euler(0f, 0f, 70f);
                    
                    defenseIndicatorIcon.transform.localPosition = new Vector3(-140f, -70f, zIndex);
                    break;
                case 3:
                    directionIndicator.transform.localPosition = new Vector3(-95f, 120f, zIndex);
                    directionIndicator.transform.rotation = Quaternion.Euler(0f, 0f, -50f);
                    
                    attackIndicatorIcon.transform.localPosition = new Vector3(-130f, 70f, zIndex);
                    attackIndicatorIcon.transform.rotation = Quaternion.Euler(0f, 0f, 20f);
                    
                    defenseIndicatorIcon.transform.localPosition = new Vector3(-120f, 80f, zIndex);
                    break;
                case 4:
                    directionIndicator.transform.localPosition = new Vector3(60f, 140f, zIndex);
                    directionIndicator.transform.rotation = Quaternion.Euler(0f, 0f, -110f);
                    
                    attackIndicatorIcon.transform.localPosition = new Vector3(0f, 140f, zIndex);
                    attackIndicatorIcon.transform.rotation = Quaternion.Euler(0f, 0f, 20f);
                    
                    defenseIndicatorIcon.transform.localPosition = new Vector3(0f, 140f, zIndex);
                    break;
                case 5:
                    directionIndicator.transform.localPosition = new Vector3(150f, 20f, zIndex);
                    directionIndicator.transform.rotation = Quaternion.Euler(0f, 0f, 190f);
                    
                    attackIndicatorIcon.transform.localPosition = new Vector3(120f, 70f, zIndex);
                    attackIndicatorIcon.transform.rotation = Quaternion.Euler(0f, 0f, 20f);
                    
                    defenseIndicatorIcon.transform.localPosition = new Vector3(130f, 70f, zIndex);
                    break;
                case 6:
                    directionIndicator.transform.localPosition = new Vector3(100f, -120f, zIndex);
                    directionIndicator.transform.rotation = Quaternion.Euler(0f, 0f, 130f);
                    
                    attackIndicatorIcon.transform.localPosition = new Vector3(130f, -70f, zIndex);
                    attackIndicatorIcon.transform.rotation = Quaternion.Euler(0f, 0f, 70f);
                    
                    defenseIndicatorIcon.transform.localPosition = new Vector3(130f, -70f, zIndex);
                    break;
                // For fieldNumber -1 or any value outside 1 to 6 the indicators keep their last
                // positions.
                default:
                    break;
            }
            
            // Both sides switch to the highlight sprite; HideShotIndicatorOnField puts the
            // available sprite back.
            exagon.SetSprite("fight-ex-highlight");
            if (type == "attack") {
                exagon.color = Color.white;
                directionIndicator.SetActive(true);
                attackIndicatorIcon.SetActive(true);
            } else {
                // The flash lasts 1.3 s here, not the default 0.2 s.
                startAnimationDefender(delay, 1.3f);
                defenseIndicatorIcon.SetActive(true);
            }
        }
        
        /// <summary>
        /// Resets the sprite and colour directly instead of calling updateSprite, so combo or
        /// highlight states are not redrawn here.
        /// </summary>
        public void HideShotIndicatorOnField()
        {
            exagon.SetSprite("fight-ex-available");
            exagon.color = Color.white;
            
            directionIndicator.SetActive(false);
            attackIndicatorIcon.SetActive(false);
            defenseIndicatorIcon.SetActive(false);
        }
        #endregion
        #region AVATAR SHOW ACTION
        /// <summary>
        /// The avatar sits at the upper left by default and moves to the right for slots with world
        /// x above 100. Slots with y below -200 get the lower right, whatever their x.
        /// </summary>
        public void ShowUserAvatar()
        {
            if (avatarImageUrl.Length == 0) return;
            
            float avatarX = -100f, avatarY = 85;
            if (gameObject.transform.position.x > 100f)
            {
                avatarX = 100;    
            }
            
            if (gameObject.transform.position.y < -200f)
            {
                avatarY = -85f;
                avatarX = 100;
            }
            
            avatar.SetImageURL(avatarImageUrl);            
            avatar.gameObject.transform.localPosition = new Vector3(avatarX, avatarY, -0.4f);
            avatar.gameObject.SetActive(true);
        }
        
        /// <summary>
        /// Clears the image URL as well as hiding it, so a reused slot does not show the old
        /// picture.
        /// </summary>
        public void HideUserAvatar()
        {
            avatar.SetImageURL(string.Empty);
            avatar.gameObject.SetActive(false);
        }
        #endregion
        #region SHOW BALLOON IN CENTER OF THE HIT EXAGON
        //baloon action
        public void SetupAndShowBaloon()
        {
            // The attacker has a defender list and shows its attack in red; a defender has only an
            // attacker link and shows its defense in green. When neither is set, the texts from
            // the last use stay.
            if ( exagonDefender != null)
            {
                balloonAtkDefTypeShoot.text = "ATTACK";
                balloonAtkDefTValueShoot.text = attack.ToString();
                balloonAtkDefTValueShoot.color = Color.red;
                
                balloonAtkDefTechShootIcon.SetSprite("technique" + this.technique);
                balloonAtkDefTechShootIcon.gameObject.SetActive(true);
                balloonAtkDefDefenseIcon.gameObject.SetActive(false);
            }
            else if (exagonAttacker != null)
            {
                balloonAtkDefTypeShoot.text = "DEFENSE";
                balloonAtkDefTValueShoot.text = defense.ToString();
                balloonAtkDefTValueShoot.color = Color.green;

                balloonAtkDefTechShootIcon.gameObject.SetActive(false);
                balloonAtkDefDefenseIcon.gameObject.SetActive(true);
            }
            
            // Starting from zero scale lets the sequence grow the balloon to full size over 0.4 s.
            balloonAtkDef.transform.localScale = new Vector3(0f, 0f, 1f);
            balloonAtkDef.SetActive(true);
            
            // A single-tween Sequence is used; it plays once and is not stored anywhere.
            var sequence = new Sequence();
            
            sequence.Append(HOTween.To(balloonAtkDef.transform, 0.4f, new TweenParms().Prop("localScale", new Vector3(1f, 1f, 1f)).Ease(EaseType.EaseInQuad)));
            
            sequence.Play();
        }
        
        public void hideBalloon()
        {
            // The balloon is deactivated only after the shrink finishes, so it closes smoothly.
            Sequence scale = new Sequence(new SequenceParms().OnComplete( delegate{
                balloonAtkDef.SetActive(false);
                
            }));
            
            scale.Append( HOTween.To(balloonAtkDef.transform, 0.3f, new TweenParms().Prop("localScale", new Vector3(0f, 0f, 1f)).Ease(EaseType.EaseOutQuad)));
            
            scale.Play();
        }
        #endregion
        #region DETECT FIELD NUMBER
        /// <summary>
        /// Picks the board position from world coordinates, top and bottom first. Example: a slot
        /// at (150, 80) fails both y tests, then has x above 100 and y above 0, so it gets 2.
        /// Points with |x| of 100 or less between y -200 and 200, or with y exactly 0, keep -1.
        /// </summary>
        public void DetectFieldNumber()
        {
            if (gameObject.transform.position.y < -200f)
            {
                fieldNumber = 4;
                return;
            }
            
            if (gameObject.transform.position.y > 200f)
            {
                fieldNumber = 1;
                return;
            }
            
            // The right-hand rules give 2 for y above 0 and 3 for y below 0.
            if (gameObject.transform.position.x > 100f)
            {
                if (gameObject.transform.position.y > 0f)
                {
                    fieldNumber = 2;
                    return;
                }
            }
            
            if (gameObject.transform.position.x > 100f)
            {
                if (gameObject.transform.position.y < 0f)
                {
                    fieldNumber = 3;
                    return;
                }
            }
            
            // The left-hand rules give 6 for y above 0 and 5 for y below 0.
            if ( gameObject.transform.position.x < -100f)
            {
                if (gameObject.transform.position.y > 0f)
                {
                    fieldNumber = 6;
                    return;
                }
            }
            
            if ( gameObject.transform.position.x < -100f)
            {
                if (gameObject.transform.position.y < 0f)
                {
                    fieldNumber = 5;
                    return;
                }            
            }
        }
        #endregion
    }
}
