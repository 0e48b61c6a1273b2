/*
 * Shows today's daily reward. OnEnable reads day, amount and type from the user's reward data and
 * draws them. It also marks the reward as assigned locally, with the next one a day (86400
 * seconds) away. A click logs the day as a design event, plays the crystal or coin explosion,
 * updates the user's counters and closes the popup three seconds later.
 */
using UnityEngine;
using System.Collections;
using System;

namespace TordaRo
{
    public class PopupDailyRewardPrefab : MonoBehaviour 
    {
	    public tk2dUIItem buttonPrize;
	    public tk2dTextMesh currentReward;
	    public tk2dTextMesh title;
	    public tk2dSprite imagePrize;
	    public GameObject coinsExplosion;
	    public GameObject crystalsExplosion;
	    public DailyPrizesListPrefab listPrizes;


        /// <summary>
        /// Prize image positions, one per day sprite: index day−1 for days 1 to 5, with indexes 2
        /// and 4 reused for later days.
        /// </summary>
        private Vector3[] imagePrizePosition = new Vector3[] { new Vector3(27,-54,-0.01f),
                                                                new Vector3(0,-50,-0.01f),
                                                                new Vector3(-5,30,-0.01f),
                                                                new Vector3(0,-46,-0.01f),
                                                                new Vector3(0,-36,-0.01f),
                                                                new Vector3(0,0,-0.01f)};

        public int currentDay = 0;

        public string currentType = string.Empty;

	    // Use this for initialization
	    void OnEnable ()
        {
		    this.crystalsExplosion.SetActive(false);
		    this.coinsExplosion.SetActive(false);

		    this.buttonPrize.OnClick+=this.buttonPrizeOnClick;

            // OnEnable reads the reward data directly, so that data must be loaded before the
            // popup is enabled.
            this.currentDay = Singleton<Manager>.Instance.user.dailyreward["day"].AsInt;
            this.currentType = (string)Singleton<Manager>.Instance.user.dailyreward["prize"]["type"];

            this.setCurrentDailyReward( Singleton<Manager>.Instance.user.dailyreward["day"].AsInt,  Singleton<Manager>.Instance.user.dailyreward["prize"]["amount"].AsInt, (string)(Singleton<Manager>.Instance.user.dailyreward["prize"]["type"]));

		    Singleton<Manager>.Instance.user.dailyreward["assigned"]="1";
		    Singleton<Manager>.Instance.user.dailyreward["next"]="86400";
		    Singleton<Manager>.Instance.user.nextDailyRewardTime = DateTime.Now.AddSeconds(86400);
		    
		    // The button sprite follows the premium flag each time the popup opens.
		    if(Singleton<Manager>.Instance.premiumVersion)
		    	this.buttonPrize.GetComponent<tk2dSprite>().SetSprite("exagon-gold");
		    else
		    	this.buttonPrize.GetComponent<tk2dSprite>().SetSprite("exagon");

	    }

        void OnDisable()
        {
	        this.buttonPrize.OnClick-=this.buttonPrizeOnClick;
            
        }

        public void setCurrentDailyReward(int currentDay, int currentPrize, string currentPrizeType)
        {
            title.text = LanguageManager.Instance.GetTextValue("Prefab.popup.dailyReward.title") + " " + currentDay.ToString();
            currentReward.text = currentPrize.ToString();

            // Day 2 shows sprite "day-2" at position index 1. From day 6 on, coins reuse the day-5
            // look and any other type uses the day-3 one.
            if (currentDay < 6)
            {
                imagePrize.SetSprite("day-" + currentDay.ToString());
                imagePrize.gameObject.transform.localPosition = imagePrizePosition[currentDay - 1];
            }
            else
            {
                if (currentPrizeType == "coins") 
                {
                    imagePrize.SetSprite("day-5");
                    imagePrize.gameObject.transform.localPosition = imagePrizePosition[4];
                }
                else
                {  
                    imagePrize.SetSprite("day-3");
                    imagePrize.gameObject.transform.localPosition = imagePrizePosition[2];
                }
            }

           listPrizes.setCurrentPrize(currentDay);
        }

        void buttonPrizeOnClick()
        {
            GA.API.Design.NewEvent("DailyReward:" + currentDay);

            // Removed on the first click, so later clicks do nothing while the popup waits to
            // close.
            this.buttonPrize.OnClick -= this.buttonPrizeOnClick;
    	    
            // Day 3 always plays the crystal explosion, as does any crystal prize; everything else
            // plays the coin one.
            if(this.currentDay==3 || this.currentType == "crystals")
            {
                this.crystalsExplosion.SetActive(true);

            }
            else {
                this.coinsExplosion.SetActive(true);

            }

            Singleton<Manager>.Instance.user.UpdateCounters();

            StartCoroutine(closePopup_CR());

        }

        /// <summary>
        /// Closes the popup three seconds after the click, leaving the explosion on screen until
        /// then.
        /// </summary>
        IEnumerator closePopup_CR()
        {
            yield return new WaitForSeconds(3.0f);
            Singleton<Manager>.Instance.popup.ClosePopup();

        }



    }

}
