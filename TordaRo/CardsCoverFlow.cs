/*
 * Lays out five cards as a cover flow and slides them one slot when an arrow is clicked. One
 * index, centerCard, selects a window of five consecutive entries from matching position and scale
 * tables. Each move tweens every card to its new entry over 0.2 seconds.
 */
using Holoville.HOTween;
using UnityEngine;

namespace TordaRo
{
    public class CardsCoverFlow : MonoBehaviour
    {
        public GameObject cardCenter;
        public GameObject cardLeft1;
        public GameObject cardLeft2;
        public GameObject cardRight1;
        public GameObject cardRight2;
        public GameObject moveLeft;
        public GameObject moveRight;

        /// <summary>
        /// Nine slots from left to right. The middle slot sits at x 0 with the most negative z, and
        /// the outer pairs stack near x ±420.
        /// </summary>
        private Vector3[] positionsArray = {
            new Vector3(-420f,35f,-0.8f),
            new Vector3(-420f,30f,-0.9f),
            new Vector3(-380f,0, -1),
            new Vector3(-190f,0, -2),
            new Vector3(0f ,0, -3),
            new Vector3(190f,0, -2),
            new Vector3(380f,0, -1),
            new Vector3(420f,30f,-0.9f),
            new Vector3(420f,35f,-0.8f),
        };

        /// <summary>
        /// Per-slot scales that match positionsArray by index; only the middle slot reaches 0.5.
        /// </summary>
        private Vector3[] scaleArray = {
            new Vector3(0.4f,0.4f,1),
            new Vector3(0.4f,0.4f,1),
            new Vector3(0.4f,0.4f,1),
            new Vector3(0.43f,0.43f,1),
            new Vector3(0.5f,0.5f,1),
            new Vector3(0.43f,0.43f,1),
            new Vector3(0.4f,0.4f,1),
            new Vector3(0.4f,0.4f,1),
            new Vector3(0.4f,0.4f,1),
        };

        /// <summary>
        /// The click handlers keep this within 1 to 5, so the five-slot window always stays inside
        /// the nine-entry tables. A value of 3 puts cardCenter on the middle slot.
        /// </summary>
        int centerCard = 3;

        void Awake()
        {
            moveLeft.GetComponent<tk2dUIItem>().OnClickUIItem += moveLeftOnClick;
            moveRight.GetComponent<tk2dUIItem>().OnClickUIItem += moveRightOnClick;
        }


        void Update()
        {
        }


        void moveLeftOnClick(tk2dUIItem item)
        {
            if (centerCard == 1)
                return;

            // Decrementing shifts every card one slot toward negative x. Going from 3 to 2 moves
            // cardRight1 from index 5 to index 4, so it becomes the centred card.
            centerCard--;
            moveCards();
        }

        void moveRightOnClick(tk2dUIItem item)
        {
            if (centerCard == 5)
                return;

            centerCard++;
            moveCards();
        }

        void moveCards()
        {
            var position1 = new TweenParms();
            // Each card's slot is centerCard plus a fixed offset, and cardLeft2 uses centerCard-1.
            // So centerCard 1 reaches index 0, and centerCard 5 sends cardRight2 to index 8.
            position1.Prop("localPosition", positionsArray[1 + centerCard - 2]);
            position1.Prop("localScale", scaleArray[1 + centerCard - 2]);
            HOTween.To(cardLeft2.transform, 0.2f, position1);

            var position2 = new TweenParms();
            position2.Prop("localPosition", positionsArray[1 + centerCard - 1]);
            position2.Prop("localScale", scaleArray[1 + centerCard - 1]);
            HOTween.To(cardLeft1.transform, 0.2f, position2);

            var position3 = new TweenParms();
            position3.Prop("localPosition", positionsArray[1 + centerCard]);
            position3.Prop("localScale", scaleArray[1 + centerCard]);
            HOTween.To(cardCenter.transform, 0.2f, position3);


            var position4 = new TweenParms();
            position4.Prop("localPosition", positionsArray[1 + centerCard + 1]);
            position4.Prop("localScale", scaleArray[1 + centerCard + 1]);
            HOTween.To(cardRight1.transform, 0.2f, position4);

            var position5 = new TweenParms();
            position5.Prop("localPosition", positionsArray[1 + centerCard + 2]);
            position5.Prop("localScale", scaleArray[1 + centerCard + 2]);
            HOTween.To(cardRight2.transform, 0.2f, position5);

        }

    }
}
