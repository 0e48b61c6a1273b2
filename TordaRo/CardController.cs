/*
 * Fills a card display from a Character and keeps a cover over it until the artwork reports it is
 * drawn. Setting a character clears jobDone, so the next Update writes the name, stats, level
 * sprite, frame colour and technique icons once. Outside tutorial mode it asks characterImage to
 * draw the character and waits for characterDrawed, which calls CardReady to drop the cover and
 * raise CardDrawed. In tutorial mode the card is marked ready at once. CoverCardAndFreeMemory
 * undoes this so the card can be refilled.
 */
using UnityEngine;

namespace TordaRo
{
    public class CardController : MonoBehaviour
    {
        public bool tutorialMode = false;
        public CharacterCardController characterImage;
        public tk2dSprite levelNumber;
		public tk2dTextMesh attack;
		public tk2dTextMesh defense;
        public tk2dSprite iconTech1;
        public tk2dSprite iconTech2;
        public tk2dSprite iconTech3;
        public tk2dSprite iconTech4;
        public tk2dTextMesh cardName;
        public tk2dSprite card;
        public GameObject cover;
        public Character character;
        /// <summary>
        /// Cleared to request a refill on the next Update, and set once the fields have been
        /// written.
        /// </summary>
        public bool jobDone=false;
        /// <summary>
        /// Guards CoverCardAndFreeMemory so that repeated calls clean up only once until the card
        /// is filled again.
        /// </summary>
        private bool outOfScreen = false;
        private bool cardReady = false;

        /// <summary>
        /// Starts with an empty handler so CardReady can invoke it without a null check.
        /// </summary>
        public System.Action CardDrawed = () => { };

        private static System.Action so;
        /// <summary>
        /// Frame tints by character level, applied in Update. Levels outside one to six fall back
        /// to the level-one colour.
        /// </summary>
        private Color colorLevel1 = new Color32(81,24,132,255);
        private Color colorLevel2 = new Color32(183,32,82,255);
        private Color colorLevel3 = new Color32(149,201,48,255);
        private Color colorLevel4 = new Color32(255,91,0,255);
        private Color colorLevel5 = new Color32(255,205,0,255);
        private Color colorLevel6 = new Color32(205,224,226,255);

        void Awake()
        {
        }

        void Start()
        {
            cover.SetActive(true);
        }
        void OnDisable()
        {
            cover.SetActive(true);
        }

        /// <summary>
        /// Only a card already marked ready is uncovered on enable. OnDisable puts the cover back,
        /// so a card that is not ready comes back covered.
        /// </summary>
        void OnEnable()
        {
            if (cardReady)
                cover.SetActive(false);

        }

        // Update is called once per frame
        void Update()
        {
            // cardReady drives the cover every frame. A card that is filled but not yet drawn
            // keeps its cover until the image reports it is drawn.
            if(cardReady)
                cover.SetActive(false);
            else 
                cover.SetActive(true);

            if (character != null && !jobDone)
            {
                this.outOfScreen = false;
                jobDone=true;
                // Cleared here so a refilled card cannot keep the ready state left over from its
                // previous character.
                cardReady = false;

                if(!tutorialMode)
                {
                    // Subscribed once per card; an earlier subscription is removed first.
                    characterImage.characterDrawed -= CardReady;
                    characterImage.characterDrawed += CardReady;
                    characterImage.setCharacter(character.sourceCode);
                }

                cardName.text = character.name.ToUpper();
                attack.text = character.attackValue.ToString();
                defense.text = character.defenceValue.ToString();
                // Sprite names are built from the level; for example, level 3 gives
                // "level-number-3".
                levelNumber.SetSprite("level-number-" + character.level.ToString());


                switch(character.level){
                    case 1:
                        card.color = colorLevel1;
                        break;
                    case 2:
                        card.color = colorLevel2;
                        break;
                    case 3:
                        card.color = colorLevel3;
                        break;
                    case 4:
                        card.color = colorLevel4;
                        break;
                    case 5:
                        card.color = colorLevel5;
                        break;
                    case 6:
                        card.color = colorLevel6;
                        break;
                    default:
                        card.color = colorLevel1;
                        break;
                }

                // Skill ids choose icons by name; for example, skill id 12 gives "technique12".
                iconTech1.SetSprite("technique" + character.attack1SkillId.ToString());
                iconTech2.SetSprite("technique" + character.attack2SkillId.ToString());
                iconTech3.SetSprite("technique" + character.defence1SkillId.ToString());
                iconTech4.SetSprite("technique" + character.defence2SkillId.ToString());

                if(tutorialMode)
                {
                    CardReady();
                }
            }


        }

        public void CoverCardAndFreeMemory()
        {
            // The early return makes extra calls harmless. outOfScreen is cleared again only when
            // Update refills the card.
            if (this.outOfScreen) return;
            this.outOfScreen = true;
            cover.SetActive(true);
            jobDone = false;
            cardReady = false;
            characterImage.cleanObject();
        }

        public void CardReady()
        {
            cardReady = true;
            cover.SetActive(false);
            CardDrawed();
        }

        public void RemoveCover()
        {
            cover.SetActive(false);
        }

        public void setCharacter(Character c)
        {
            character = c;
            jobDone =false;
        }

        public void EnableDragAndDrop(){
            gameObject.GetComponent<tk2dUIDragItem>().enabled = true;
        }

        public void DisableDragAndDrop(){
            gameObject.GetComponent<tk2dUIDragItem>().enabled = false;
        }

    }
}
