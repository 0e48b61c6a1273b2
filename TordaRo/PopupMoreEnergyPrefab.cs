/*
 * Shows how long energy needs to reach full, with a button that asks the user service for more.
 * The background closes the popup. Start assigns EnergyAdded as the user's callback, replacing any
 * earlier one, so the popup closes when energy is added.
 */
using UnityEngine;

namespace TordaRo
{
	public class PopupMoreEnergyPrefab : MonoBehaviour {
		public GameObject btnGetMore;
		public tk2dTextMesh labelCharge;
		public tk2dUIItem bg;


		// Use this for initialization
		void Start () {
			btnGetMore.GetComponent<tk2dUIItem>().OnClickUIItem += GetMoreOnClick;
			bg.OnClickUIItem += BackgroundOnClick;
			Manager.Instance.user.EnergyAdded = EnergyAdded;
			SetLabelCharge ();
		}

		// Update is called once per frame
		void Update () {
		
		}

		private void SetLabelCharge() {
			int current_energy = Manager.Instance.user.getCurrentEnergy();
			// Assumes a full charge of 50 and two minutes per missing point. At 35 energy the
			// label reads 30 minutes. At 50 or more, minutes is zero or negative and the fully
			// charged text shows.
			int minutes = (50 - current_energy) * 2;

			if (minutes > 0) {
				labelCharge.text = "WAIT " + minutes.ToString() + " MINUTES FOR FULL CHARGE OR";
			} else {
				labelCharge.text = "FULLY CHARGED";
			}
		}

		private void GetMoreOnClick(tk2dUIItem itemSelected) {
			Manager.Instance.user.GetMoreEnergy ();
		}

		private void BackgroundOnClick(tk2dUIItem itemSelected) {
			Manager.Instance.popup.ClosePopup ();
		}

		private void EnergyAdded() {
			Manager.Instance.popup.ClosePopup ();
		}
	}
}
