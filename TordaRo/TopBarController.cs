/*
 * Keeps the top bar's coin, crystal, XP and energy labels in step with the user profile. The
 * CountersUpdated event sets a flag. The next Update that finds both a profile counter and a
 * stored lastCounter redraws the labels. Any value that differs from lastCounter gets an icon
 * animation and a flare, and coins and crystals also play a sound. lastCounter is then replaced,
 * so later changes are compared against it. Tapping the bar opens a details popup, or closes the
 * popup when an object named PopupBar exists.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using SimpleJSON;

namespace TordaRo
{
	public class TopBarController : MonoBehaviour {

		public GameObject coins;
		public GameObject crystals;
		public GameObject xp;
		public GameObject energy;
		public GameObject bar;
		public GameObject coinsIcon; 
		public GameObject crystIcon; 
		public GameObject energyIcon;
		public GameObject coinsIconFlare; 
		public GameObject crystIconFlare; 
		public GameObject energyIconFlare;

		/// <summary>
		/// Starts true, so the first Update that has data draws the bar.
		/// </summary>
		private bool userProfileUpdated = true;

		// Use this for initialization
		void Start () {
			bar.GetComponent<tk2dUIItem> ().OnClickUIItem += ClickedOnBarClick;
			Manager.Instance.user.CountersUpdated += CountersUpdated;
		}

		IEnumerator DeactivateFlare_CR(){
			yield return new WaitForSeconds (2.0f);
			  
			coinsIconFlare.SetActive (false);
			crystIconFlare.SetActive (false);
			energyIconFlare.SetActive (false);
		
		}


		// Update is called once per frame
		void Update () {
			if (userProfileUpdated) {
				// Returns with the flag still set, so drawing is retried every frame until the
				// profile, its counter and lastCounter all exist.
				if (Manager.Instance.user.profile == null || Manager.Instance.user.profile["counter"] == null) {
					return;
				}
				if (Manager.Instance.user.lastCounter == null) {
					return;
				}

				userProfileUpdated = false;
				JSONNode counter = Manager.Instance.user.profile ["counter"];
				JSONNode lastCounter = Manager.Instance.user.lastCounter;

				int lastCoins = lastCounter["coins"].AsInt;
				int lastCrystals = lastCounter["crystals"].AsInt;
				int lastEnergy = lastCounter["energy"].AsInt;
				// The stored energy is capped at 50 as the shown one, so the comparison below does not
				// fire a false change animation.
				if (lastEnergy > 50) {
					lastEnergy = 50;
				}

				bool animate = false;

				coins.GetComponent<tk2dTextMesh>().text = counter ["coins"].AsInt.ToString ("N0");
				coins.GetComponent<tk2dTextMesh>().Commit ();
				if (lastCoins != counter ["coins"].AsInt) {
					Animations.IconAnimationRotateScale (coinsIcon);
					coinsIconFlare.SetActive (true);
					Manager.Instance.media.PlayFXEffect ("coins");
					lastCoins = counter ["coins"].AsInt;
					animate = true;
				}

				crystals.GetComponent<tk2dTextMesh>().text = counter ["crystals"].AsInt.ToString ("N0");
				crystals.GetComponent<tk2dTextMesh>().Commit ();
				if (lastCrystals != counter ["crystals"].AsInt) {
					Animations.IconAnimationRotateScale (crystIcon);
					crystIconFlare.SetActive (true);
					Manager.Instance.media.PlayFXEffect ("crystals");
					lastCrystals = counter ["crystals"].AsInt;
					animate = true;
				}

				// The XP label shows the number EconomyController.GetLevelXp derives from raw xp,
				// not the raw xp itself.
				xp.GetComponent<tk2dTextMesh>().text = EconomyController.GetLevelXp (counter ["xp"].AsInt).ToString("N0");
				xp.GetComponent<tk2dTextMesh>().Commit ();

				int currentEnergy = counter ["energy"].AsInt;

				// Energy above 50 shows as 50/50, and 37 shows as 37/50.
				if (currentEnergy > 50) {
					currentEnergy = 50;
				}

				energy.GetComponent<tk2dTextMesh>().text = currentEnergy.ToString ("N0") + "/50";
				energy.GetComponent<tk2dTextMesh>().Commit ();

				if (lastEnergy != currentEnergy) {
					Animations.IconAnimationRotateScale (energyIcon);
					energyIconFlare.SetActive (true);
					lastEnergy = currentEnergy;

					animate = true;
				}

				// The current counter becomes the baseline, so an unchanged counter on the next
				// event fires no animation.
				Manager.Instance.user.lastCounter = counter;
				if (animate == true) {
					// The coroutine hides all three flares two seconds later, including any flare
					// that was not turned on this time.
					StartCoroutine (DeactivateFlare_CR ());
				}
			}
		}


		private void CountersUpdated(){
			userProfileUpdated = true;
		}

		private void ClickedOnBarClick(tk2dUIItem clickedItem) {
			// The bar acts as a toggle: a second tap while the PopupBar object exists closes the
			// popup instead of opening another.
			if (GameObject.Find ("PopupBar") != null) {
				Manager.Instance.popup.ClosePopup ();
				return;
			}

			Manager.Instance.popup.ShowPopupTopBarDetails ();
		}
	}
}
