/*
 * Entry screen for the fight logs. In Start it can jump straight to the PvP or ambush log, based
 * on the scene just left or the section stored in Manager. The back button loads the Dashboard
 * scene. Opening a log stores its section, activates that log view and deactivates this screen.
 */
using UnityEngine;
using AssemblyCSharp;
using SimpleJSON;

namespace TordaRo
{
	public class ViewSelectFightController : MonoBehaviour {
		public GameObject viewFightLogPvP;
		public GameObject viewFightLogAmbush;


		void Start () {

       
			// The scene just left wins over the stored section. The matched value is cleared,
			// though opening a log sets the section again.
			if (Manager.Instance.previousScene=="FightAmbush") {
				Manager.Instance.previousScene= string.Empty;
				btnAmbushOnClick();
			} else if  (Manager.Instance.previousScene=="FightPvP") {
				Manager.Instance.previousScene= string.Empty;
				btnTacticalOnClick();
			} else if  (Manager.Instance.section=="ambush") {
				Manager.Instance.SetSection(string.Empty);
				btnAmbushOnClick();
	        }  else if  (Manager.Instance.section=="pvp") {
                Manager.Instance.SetSection(string.Empty);
                btnTacticalOnClick();
            }

		}


		/////////////////////////////////////////////////////////////////////////////

		// Update is called once per frame
		void Update () {
			  // Back is ignored while any popup is open.
			  if (Manager.Instance.BackButtonPressed() && !Manager.Instance.popup.isPopupOpened())  {
				Manager.Instance.LoadSceneAsync("Dashboard");
			  }

		}


		/////////////////////////////////////////////////////////////////////////////

		private void btnTacticalOnClick() {
			Manager.Instance.SetSection("pvp");
			this.viewFightLogPvP.SetActive(true);
			this.gameObject.SetActive(false);
	

		}


		/////////////////////////////////////////////////////////////////////////////

		private void btnAmbushOnClick() {
			Manager.Instance.SetSection("ambush");
			this.viewFightLogAmbush.SetActive(true);
			this.gameObject.SetActive(false);
		}




	}
}
