/*
 * Runs a three-step market flow for buying Dorlavo cards: a level picker, a grid of cards for that
 * level, and a buy panel. The child views call back into this component. SetSelectedDorlavoLevel
 * swaps the picker for the grid, and BuySelectedDorlavo swaps the grid for the buy panel. The grid
 * reads the chosen level back through GetCurrentDorlavoLevel. The chosen level and card are state
 * shared with the children: both are cleared on disable, and the level is also cleared on enable.
 */
using UnityEngine;
using AssemblyCSharp;
using SimpleJSON;

namespace TordaRo
{
	public class ViewMarketDengens : MonoBehaviour {
	
		public GameObject ViewMarketDorlavoSelect;
		public GameObject ViewMarketLayerDorlavo;
		public GameObject ViewMarketBuyDorlavo;
		private int currentDorlavoLevel;
		private Dorlavo currentDorlavo;	
	
	
		// Initialization
		void Start () {
		}


		/////////////////////////////////////////////////////////////////////////////

		void OnEnable () {
			// Each opening starts at the level picker, with the level back at 0; the grid and buy
			// panel stay as OnDisable left them.
			this.currentDorlavoLevel = 0;
			ViewMarketLayerDorlavo.SetActive(true);		
		}
		
		
		/////////////////////////////////////////////////////////////////////////////

		void OnDisable () {
			// Clears the choice and hides every child view so a later opening cannot show a stale
			// grid or buy panel.
			this.currentDorlavoLevel = 0;
			this.currentDorlavo	 = null;
			ViewMarketLayerDorlavo.SetActive(false);		
			ViewMarketDorlavoSelect.SetActive(false);		
			ViewMarketBuyDorlavo.SetActive(false);		
			
		}
		
		
		/////////////////////////////////////////////////////////////////////////////

		void Update () {
	
		}


		/////////////////////////////////////////////////////////////////////////////


		public void SetSelectedDorlavoLevel (int level) {
			// Set before the grid is activated, because its OnEnable reads the level through
			// GetCurrentDorlavoLevel.
			this.currentDorlavoLevel = level;
			ViewMarketLayerDorlavo.SetActive(false);		
			ViewMarketDorlavoSelect.SetActive(true);		
		}


		/////////////////////////////////////////////////////////////////////////////

		public int GetCurrentDorlavoLevel () {
			return this.currentDorlavoLevel;
		}

		
		/////////////////////////////////////////////////////////////////////////////


		public void SetCurrentDorlavoCard (Dorlavo d) {
			this.currentDorlavo = d;
		}


		/////////////////////////////////////////////////////////////////////////////


		public Dorlavo GetCurrentDorlavoCard () {
			return this.currentDorlavo;
		}


		/////////////////////////////////////////////////////////////////////////////
		

		public void BuySelectedDorlavo(Dorlavo d) {
		
			this.currentDorlavo = d;
			// The buy panel gets the card before it is activated further down.
			ViewMarketBuyDorlavo.GetComponent<ViewMarketBuyDorlavo>().SetDorlavoCard(d);
		
			// Only the buy panel is left visible; disabling the grid ends its OnEnable-driven
			// state until it is shown again.
			ViewMarketDorlavoSelect.SetActive(false);		
			ViewMarketLayerDorlavo.SetActive(false);		
			ViewMarketBuyDorlavo.SetActive(true);

		}


		/////////////////////////////////////////////////////////////////////////////



	}
}
