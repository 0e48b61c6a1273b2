/*
 * Top-bar popup showing XP, energy and the daily-reward countdown. OnEnable hooks the buttons and
 * draws both bars once from the user's current numbers. Update ticks the countdown every frame
 * and, once per component, marks the current day in the reward list. When the countdown reaches
 * zero it stops and the claim button replaces it; GetDailyPrize then asks the user object to check
 * the reward and waits for its Ready or Error event. The coin and crystal buttons go to the
 * matching market tab, and the background closes the popup.
 */
using UnityEngine;
using System;

namespace TordaRo
{
    public class PopupBarControllerPrefab : MonoBehaviour
    {
        //GFX
        public GameObject btnMoreCoins;
        public GameObject btnMoreCrystals;
        public GameObject btnMoreEnergy;
        public tk2dUIItem background;
        public tk2dTextMesh labelXpLevel;
        public tk2dTextMesh labelXpPoints;
        public tk2dSlicedSprite barXp;
        public tk2dTextMesh labelEnergy;
        public tk2dTextMesh labelChargeEnergy;
        public tk2dSlicedSprite barEnergy;


        public tk2dTextMesh dailyRewardTimer;
        public DailyPrizesListPrefab dailyRewardList;
        public tk2dUIItem dailyPrizeButton;
        public tk2dTextMesh dailyRewardLabel;

        // VAR
        private int barMinValue = 50;
        private int barMaxValue = 232;
        private int barDimensionY = 40;
        /// <summary>
        /// Energy cap shown on the label; each missing point takes timeToCharge minutes in
        /// DrawEnergyBar.
        /// </summary>
        private int maxEnergyValue = 50;
        private int timeToCharge = 3; //minuti
        /// <summary>
        /// Set in Update when the countdown hits zero and cleared only in DailyRewardReady, so the
        /// countdown stays frozen while a claim is being checked.
        /// </summary>
        private bool stopCountdownDaily = false;

        private bool dailyRewardListDrawed = false;

        // Use this for initialization
        void Start()
        {

        }

        // Update is called once per frame
        void Update()
        {
            if (!this.stopCountdownDaily)
            {
                //countdown
                float seconds = (float)Singleton<Manager>.Instance.user.nextDailyRewardTime.Subtract(DateTime.Now).TotalSeconds;

                if (seconds < 0) {
                    seconds = 0;
                }

                // For 3725 seconds: 3725 / 3600 gives 01 hours, 3725 % 3600 = 125 gives 02
                // minutes, and 3725 % 60 gives 05 seconds, shown as "01 h 02 m 05 s".
                string hours = ((int)seconds / 3600).ToString("D2");
                string minutes = ((int)(seconds % 3600f) / 60).ToString("D2");
                string sec = ((int)seconds % 60).ToString("D2");

                if (hours == "00" && minutes == "00" && sec == "00") {
                    // sto a zero
                    this.stopCountdownDaily = true;
                    this.dailyRewardTimer.gameObject.SetActive(false);
                    this.dailyRewardLabel.gameObject.SetActive(false);
                    this.dailyPrizeButton.gameObject.SetActive(true);
                }
                else {
                    this.dailyRewardTimer.text = hours + " h " + minutes +" m " + sec +" s";
                    this.dailyRewardTimer.gameObject.SetActive(true);
                    this.dailyRewardLabel.gameObject.SetActive(true);
                    this.dailyPrizeButton.gameObject.SetActive(false);
                }

            }


            // Runs once per component. The list starts at prize 1 when the reward has expired and
            // otherwise at the day after the stored one, so a stored day 2 marks prize 3. Nothing
            // is marked when no reward data is loaded yet.
            if (!this.dailyRewardListDrawed)
            {
                this.dailyRewardListDrawed = true;

                if (Singleton<Manager>.Instance.user.dailyreward != null)
                {
                    if (Singleton<Manager>.Instance.user.isDailyRewardExpired())
                    {
                        this.dailyRewardList.setCurrentPrize(1);
                    }
                    else
                    {
                        this.dailyRewardList.setCurrentPrize(Singleton<Manager>.Instance.user.dailyreward["day"].AsInt + 1);
                    } 
                }

            }

		}

        /*
         * events
         */

        void OnEnable()
        {
	        this.btnMoreCoins.GetComponent<tk2dUIItem>().OnClickUIItem += this.MoreCoinsOnClick;

	        this.btnMoreCrystals.GetComponent<tk2dUIItem>().OnClickUIItem += this.MoreCrystalsOnClick;

	        this.btnMoreEnergy.GetComponent<tk2dUIItem>().OnClickUIItem += this.MoreEnergyOnClick;

	        this.background.OnClickUIItem += this.BackgroundOnClick;
            this.dailyPrizeButton.OnClick += this.GetDailyPrize;
            // The bars are drawn here, on enable, and are not refreshed in Update.
            this.DrawView();
        }

        void OnDisable()
        {
	        this.btnMoreCoins.GetComponent<tk2dUIItem>().OnClickUIItem -= this.MoreCoinsOnClick;

	        this.btnMoreCrystals.GetComponent<tk2dUIItem>().OnClickUIItem -= this.MoreCrystalsOnClick;

	        this.btnMoreEnergy.GetComponent<tk2dUIItem>().OnClickUIItem -= this.MoreEnergyOnClick;


	        this.background.OnClickUIItem -= this.BackgroundOnClick;
            this.dailyPrizeButton.OnClick -= this.GetDailyPrize;
        }

        /*
         * VIEW
         */

        void DrawView()
        {
	        this.DrawXpBar();
	        this.DrawEnergyBar();
        }

        void DrawXpBar()
        {
            int level = Singleton<Manager>.Instance.user.getLevel();
            int xpPoints = Singleton<Manager>.Instance.user.getXp();

            int maxXpLevel = EconomyController.GetMaxXpForLevel(level);

	        this.labelXpLevel.text = level.ToString();
            this.labelXpPoints.text = LanguageManager.Instance.GetTextValue("Prefab.popup.topbar.xpPoints") + " " + xpPoints.ToString() + "/" + maxXpLevel.ToString() ;

	        // For 30 of 120 XP the bar is 25 percent full, so its width is 25 × 182 / 100 + 50 =
	        // 95.5.
	        float percentXp = (((float)xpPoints / (float)maxXpLevel) * 100f); 
	        float barWidth = ((percentXp * (this.barMaxValue - this.barMinValue)) / 100) + this.barMinValue;

	        this.barXp.dimensions = new Vector2( barWidth, this.barDimensionY);
        }

        void DrawEnergyBar()
        {
            int currentEnergy = Singleton<Manager>.Instance.user.getCurrentEnergy();

            // For 20 energy: (50 − 20) × 3 = 90 minutes to full; at 50 or more the label says
            // fully charged instead.
            int timeToWaitToRecharge = ((this.maxEnergyValue - currentEnergy) * this.timeToCharge);

	        this.labelEnergy.text = currentEnergy.ToString() +"/"+ this.maxEnergyValue.ToString();

            if (timeToWaitToRecharge > 0)
            {
                this.labelChargeEnergy.text = LanguageManager.Instance.GetTextValue("Prefab.popup.topbar.chargeIn") + " " + timeToWaitToRecharge.ToString() + " " + LanguageManager.Instance.GetTextValue("Prefab.popup.topbar.minutes");
            }
            else
            {
                this.labelChargeEnergy.text = LanguageManager.Instance.GetTextValue("Prefab.popup.topbar.fullyCharged");
            }

	        float percentEnergy = (((float)currentEnergy / (float)this.maxEnergyValue) * 100f);

            // Energy above the cap is drawn as a full bar, 232 wide. For example, 20 energy gives
            // 40 percent, and 40 × 182 / 100 + 50 = 122.8.
            if (percentEnergy > 100f)
            {
                percentEnergy = 100f;
            }


	        float barWidth = ((percentEnergy * (this.barMaxValue - this.barMinValue)) / 100) + this.barMinValue;

	        this.barEnergy.dimensions = new Vector2( barWidth, this.barDimensionY);
        }

        /*
         * EVENTS
         */


        void DailyRewardReady()
        {
           

            // Both handlers are removed whichever event arrives, so each claim leaves no
            // subscription behind.
            Singleton<Manager>.Instance.user.DailyRewardReady -= this.DailyRewardReady;
            Singleton<Manager>.Instance.user.DailyRewardError -= this.DailyRewardError;

            // The popup is shown only when the server has not yet assigned the reward; the
            // countdown restarts either way.
            if (Singleton<Manager>.Instance.user.dailyreward["assigned"].AsInt==0) {
				Singleton<Manager>.Instance.popup.ShowPopupDailyReward();
            }
            this.stopCountdownDaily=false;

            
        }

        void DailyRewardError()
        {
            Singleton<Manager>.Instance.user.DailyRewardReady -= this.DailyRewardReady;
            Singleton<Manager>.Instance.user.DailyRewardError -= this.DailyRewardError;
        }

        void GetDailyPrize()
        {
			// Clears the stored reward data, then subscribes for the result before starting the
			// check. The button is hidden, and the countdown stays stopped until DailyRewardReady
			// restarts it.
			Singleton<Manager>.Instance.user.dailyreward = null;
			Singleton<Manager>.Instance.user.DailyRewardReady += this.DailyRewardReady;
			Singleton<Manager>.Instance.user.DailyRewardError += this.DailyRewardError;
			Singleton<Manager>.Instance.user.CheckDailyReward();
			
			this.dailyPrizeButton.gameObject.SetActive(false);
        }



        void MoreCoinsOnClick(tk2dUIItem itemSelected)
        {
            // Closes this popup before switching the market to its coins tab and loading the
            // market scene.
            Singleton<Manager>.Instance.popup.ClosePopup();
            Singleton<Manager>.Instance.market.SetCurrentScene("coins");
            Singleton<Manager>.Instance.LoadSceneAsync("Market");
        }

        void MoreCrystalsOnClick(tk2dUIItem itemSelected)
        {
            Singleton<Manager>.Instance.popup.ClosePopup();
			Singleton<Manager>.Instance.market.SetCurrentScene("crystals");
			Singleton<Manager>.Instance.LoadSceneAsync("Market");
        }

        void MoreEnergyOnClick(tk2dUIItem itemSelected)
        {
            Singleton<Manager>.Instance.popup.ShowPopupMoreEnergy();
        }

        void BackgroundOnClick(tk2dUIItem itemSelected)
        {
            Singleton<Manager>.Instance.popup.ClosePopup();
        }

    }













}
