/*
 * Counts app launches and elapsed days in PlayerPrefs and decides when to show a review popup. On
 * Awake, CheckVersion runs first and clears every counter if the stored version differs from
 * Manager.Instance.version. Then elapsed whole days and the launch counters are added.
 * CheckReview, called from elsewhere, reads these counters together with a reviewed flag and a
 * retry timestamp, and shows the popup through Manager.Instance.popup when a threshold matches.
 */
using System;
using UnityEngine;

namespace TordaRo {
    public class RatingManager : MonoBehaviour {
        int dayCountStep = 3;
        int launchCountStep = 20;
        int launchCountStep2 = 35;

        /// <summary>
        /// CheckVersion must run first, so that a version change clears the counters before this
        /// launch and today are counted.
        /// </summary>
        void Awake() {
            CheckVersion();
            CheckDays();
            CheckLaunch();
        }

        public bool CheckReview() {

            if(PlayerPrefs.GetInt("rating-reviewed") != 0) {
                return false;
            }

            string nextRetry = PlayerPrefs.GetString("rating-next-retry-timestamp");
            if(nextRetry.Length > 0) {
                // A stored retry time that is still in the future suppresses the popup. An empty
                // string skips this check.
                if(DateTime.Parse(nextRetry).CompareTo(DateTime.Now) > 0) {
                    return false;
                }
            }

            // Matches on launch 20 exactly, or on every launch where count % 35 + 1 == 35 (34, 69,
            // 104…), or when the day total is exactly 3.
            if(PlayerPrefs.GetInt("rating-counter-launch") == launchCountStep 
                || PlayerPrefs.GetInt("rating-counter-launch") % launchCountStep2 + 1 == launchCountStep2 
                || PlayerPrefs.GetInt("rating-counter-days") == dayCountStep) {

                Manager.Instance.popup.ShowPopupReview();
                return true;
            }
            return false;
        }

        public bool CheckPinToStartTip() {
            return false;
        }

        public void CheckVersion() {
            string lastVersion = PlayerPrefs.GetString("version");
            // On the first run the version is only recorded, with no reset.
            if(lastVersion.Length <= 0) {
                PlayerPrefs.SetString("version", Manager.Instance.version);
                PlayerPrefs.Save();
                return;
            }
            
            if(!lastVersion.Equals(Manager.Instance.version)) {
                ResetCounters();
                PlayerPrefs.SetString("version", Manager.Instance.version);
                PlayerPrefs.Save();
                return;
            }
        }

        public void ResetCounters() {
            PlayerPrefs.SetInt("rating-counter-days", 0);
            PlayerPrefs.SetInt("rating-counter-launch", 0);
            PlayerPrefs.SetInt("counter-launch", 0);
            PlayerPrefs.SetString("rating-counter-lastday", string.Empty);
            PlayerPrefs.SetInt("rating-reviewed", 0);
            PlayerPrefs.SetString("rating-next-retry-timestamp", string.Empty);
            PlayerPrefs.Save();
        }

        void CheckLaunch() {
            int count = PlayerPrefs.GetInt("rating-counter-launch");
            count++;
            PlayerPrefs.SetInt("rating-counter-launch", count);

            count = PlayerPrefs.GetInt("counter-launch");
            count++;
            PlayerPrefs.SetInt("counter-launch", count);

            PlayerPrefs.Save();
        }

        void CheckDays() {
            // An empty last-day value, after a first run or a reset, starts the day count at 1.
            if(PlayerPrefs.GetString("rating-counter-lastday").Length <= 0) {
                PlayerPrefs.SetString("rating-counter-lastday", DateTime.Now.ToString("yyyy-MM-dd HH:mm ss"));
                PlayerPrefs.SetInt("rating-counter-days", 1);
                PlayerPrefs.Save();
                return;
            }

            DateTime dateTime = DateTime.ParseExact(PlayerPrefs.GetString("rating-counter-lastday"), "yyyy-MM-dd HH:mm ss", null);
            // Days are truncated to whole numbers, so 1.9 days counts as 1. Because lastday then
            // moves to now, the leftover 0.9 is not carried forward.
            int days = (int) (DateTime.Now - dateTime).TotalDays;
            if(days > 0) {
                PlayerPrefs.SetString("rating-counter-lastday", DateTime.Now.ToString("yyyy-MM-dd HH:mm ss"));

                int totalDays = PlayerPrefs.GetInt("rating-counter-days") + days;
                PlayerPrefs.SetInt("rating-counter-days", totalDays);
                PlayerPrefs.Save();
            }
        }
    }
}
