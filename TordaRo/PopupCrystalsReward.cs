/*
 * Reward popup that shows a crystal amount with its explosion effect. The OK button only forwards
 * to ClickOnButtonDelegate and does nothing if no delegate is set.
 */
using UnityEngine;
using System;

namespace TordaRo
{
    public class PopupCrystalsReward : MonoBehaviour
    {
        public GameObject crystalsExplosion;
        public tk2dTextMesh prize;
        public tk2dUIItem buttonOk;
        public System.Action ClickOnButtonDelegate;

        // Use this for initialization
        void Start()
        {

            this.buttonOk.OnClickUIItem += this.ClickOkButton;
        }

        void ClickOkButton(tk2dUIItem obj)
        {
            if (ClickOnButtonDelegate != null)
            {
                this.ClickOnButtonDelegate();
                return;
            }
        }

        public void SetPrize(int prizeValue)
        {
            this.prize.text=prizeValue.ToString();

            // The explosion is switched on only when a prize is set.
            this.crystalsExplosion.SetActive(true);
        }

    }

}
