/*
 * Level picker of the market: five buttons each report a fixed level, 1 to 5, to the parent
 * ViewMarketDengens, which then hides this picker and shows the card grid. The click handlers are
 * attached once in Start and never removed.
 */
using UnityEngine;

namespace TordaRo
{
	public class ViewMarketLayerDorlavo : MonoBehaviour {
		
		public GameObject btnDorlavoLevel1;
		public GameObject btnDorlavoLevel2;
		public GameObject btnDorlavoLevel3;
		public GameObject btnDorlavoLevel4;
		public GameObject btnDorlavoLevel5;
		
		void Start () {
			this.btnDorlavoLevel1.GetComponent<tk2dUIItem>().OnClickUIItem += Button1Onclick;
			this.btnDorlavoLevel2.GetComponent<tk2dUIItem>().OnClickUIItem += Button2Onclick;
			this.btnDorlavoLevel3.GetComponent<tk2dUIItem>().OnClickUIItem += Button3Onclick;
			this.btnDorlavoLevel4.GetComponent<tk2dUIItem>().OnClickUIItem += Button4Onclick;
			this.btnDorlavoLevel5.GetComponent<tk2dUIItem>().OnClickUIItem += Button5Onclick;		
	
 		}


		/////////////////////////////////////////////////////////////////////////////

		void OnEnable () {
			// Each time the picker becomes active, Unity is asked to unload assets that no loaded
			// object references any more; the call runs asynchronously.
			Resources.UnloadUnusedAssets();	
		}


		/////////////////////////////////////////////////////////////////////////////
		
		private void Button1Onclick(tk2dUIItem itemSelected) {
			// The parent is looked up on every click, so this object must stay a direct child of
			// the ViewMarketDengens object.
			transform.parent.GetComponent<ViewMarketDengens>().SetSelectedDorlavoLevel(1);
		}

		private void Button2Onclick(tk2dUIItem itemSelected) {
			transform.parent.GetComponent<ViewMarketDengens>().SetSelectedDorlavoLevel(2);

		}

		private void Button3Onclick(tk2dUIItem itemSelected) {
			transform.parent.GetComponent<ViewMarketDengens>().SetSelectedDorlavoLevel(3);

		}
		
		private void Button4Onclick(tk2dUIItem itemSelected) {
			transform.parent.GetComponent<ViewMarketDengens>().SetSelectedDorlavoLevel(4);

		}

		private void Button5Onclick(tk2dUIItem itemSelected) {
			transform.parent.GetComponent<ViewMarketDengens>().SetSelectedDorlavoLevel(5);

		}

	}
}
