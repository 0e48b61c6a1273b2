/*
 * Draws a kokoro card's value and level color from the user's skill card data. SetId stores the
 * card id and clears jobDone. The next Update then calls DrawInfo once and sets jobDone, so each
 * SetId leads to one redraw, and nothing is drawn while the id is 0.
 */
using UnityEngine;
using SimpleJSON;


namespace TordaRo
{
    public class KokoroCardPrefabController : MonoBehaviour
    {
        public tk2dSprite boxLevel;

        public tk2dTextMesh kokorValue;

        public int kokoroId = 0;

        public bool jobDone;

        /// <summary>
        /// Five level colors, picked in DrawInfo from the card's id.
        /// </summary>
        Color colorLevel1 = new Color(0x51/255f, 0x18/255f, 0x84/ 255f, 1f);
		Color colorLevel2 = new Color(0xb7/ 255f, 0x20/255f, 0x52/ 255f, 1f);
		Color colorLevel3 = new Color(0x95/ 255f, 0xc9/ 255f, 0x30/ 255f, 1f);
		Color colorLevel4 = new Color(0xff/ 255f, 0x5b/ 255f, 0x00/ 255f, 1f);
		Color colorLevel5 = new Color(0xff/ 255f, 0xcd/ 255f, 0x00/ 255f, 1f);

		// Use this for initialization
		void Start ()
        {
		}
		
		// Update is called once per frame
		void Update ()
        {
            if (this.jobDone)
            {
                return;
            }
            if (this.kokoroId == 0) {
                return;
            }
            this.jobDone = true;

            this.DrawInfo();

        }

        public void SetId(int idCard)
        {
            this.kokoroId = idCard;
            this.jobDone = false;
        }

        private void DrawInfo()
        {

            // Looks up the card by id in the user data; its "value" becomes the "+" label.
            JSONNode cardInfo = Singleton<Manager>.Instance.user.GetSkillCardsForIndex(this.kokoroId);

            kokorValue.text = "+" + cardInfo["value"].Value;

            // Ids come in groups of five per level: ids 1–5 give 0, ids 6–10 give 1, and so on up
            // to ids 21–25, which give 4. Any other result falls to the first color in the default
            // branch.
            int level = (this.kokoroId - 1) / 5;

            switch (level)
            {
                case 0:
                    this.boxLevel.color = this.colorLevel1;
                    this.kokorValue.color = this.colorLevel1;
                    break;
                case 1:
                    this.boxLevel.color = this.colorLevel2;
                    this.kokorValue.color = this.colorLevel2;
                    break;
                case 2:
                    this.boxLevel.color = this.colorLevel3;
                    this.kokorValue.color = this.colorLevel3;
                    break;
                case 3:
                    this.boxLevel.color = this.colorLevel4;
                    this.kokorValue.color = this.colorLevel4;
                    break;
                case 4:
                    this.boxLevel.color = this.colorLevel5;
                    this.kokorValue.color = this.colorLevel5;
                    break;
                default:
                    this.boxLevel.color = this.colorLevel1;
                    this.kokorValue.color = this.colorLevel1;
                    break;
            }

        
        }

    }




}
