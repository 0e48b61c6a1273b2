/*
 * Builds a scrollable two-row grid of Dorlavo cards for the level held by the parent
 * ViewMarketDengens, and passes a tapped card back to that parent. The grid is built on the first
 * enable after Awake or CleanScene. Later enables reuse the grid and restore the saved scroll
 * offset. CleanScene destroys the instantiated boxes, so the next enable fetches and draws the
 * list again.
 */
using UnityEngine;
using System.Collections;
using AssemblyCSharp;
using SimpleJSON;

namespace TordaRo
{
	public class ViewMarketDorlavoSelect : MonoBehaviour {
		private ArrayList dengens;	// hold all the dengens that types can be buyed
		private ArrayList dengensPrefab; // leave the card instantiated
		public GameObject marketBoxDorlavo;
		public GameObject cardLayer;
		public tk2dUIScrollableArea scrollLayer;
		private float scrollPosition;

		void Awake () {
			this.dengensPrefab      = new ArrayList ();
			this.dengens            = new ArrayList ();
			this.scrollPosition     = 0.0f;
		
		}


		/////////////////////////////////////////////////////////////////////////////

	
		void OnEnable () {
			this.scrollLayer.Value  = scrollPosition;
			// A non-empty list means the grid is already built, so a newly chosen level only takes
			// effect after CleanScene has emptied it.
			if (this.dengensPrefab.Count!=0) return;
			DorlavoCardUtility dcu   = new DorlavoCardUtility();
			int level               = transform.parent.GetComponent<ViewMarketDengens>().GetCurrentDorlavoLevel();
			this.dengens            = dcu.GetDengensForLevel(level);
			DrawCurrentCardList();
		
		}


		/////////////////////////////////////////////////////////////////////////////

		private void DrawCurrentCardList() {
			float xGap 		= 200;
			float yGap		= -100;

			for (int i=0;i<this.dengens.Count; i++ ){
			 // Cards fill columns of two, because i/2 is integer division: i = 0 and 1 share
			 // column 0. For i = 3: x = 320*1 - 200 = 120 and y = -450*1 + 100 = -350.
			 Vector3 pos 		 =  new Vector3( 320 *   Mathf.Floor (i/2)-xGap,  -450 * (i%2) - yGap ,-1);
			 GameObject go;
			 go  				 =  Instantiate(marketBoxDorlavo) as GameObject;
			 go.transform.position = pos;
			 // Assigning the parent keeps the world position set just above.
			 go.transform.parent	= cardLayer.transform;
			 go.GetComponent<MarketBoxDorlavoPrefab>().SetDorlavo(this.dengens[i] as Dorlavo);
			 go.GetComponent<tk2dUIItem>().OnClickUIItem +=  BtnDorlavoOnClick;
			 go.SetActive(true); 			
			 this.dengensPrefab.Add(go);	
			}
			// The length follows half the card count as a float, so 5 cards give 350 * 2.5 = 875.
			this.scrollLayer.ContentLength =  350 *( dengensPrefab.Count/2f);

		}

		/////////////////////////////////////////////////////////////////////////////

		public void CleanScene() {
		
			foreach( GameObject go in this.dengensPrefab) {
				Destroy(go);
			}  	
			// The rebuilt grid starts again at scroll offset 0.
			this.scrollPosition = 0.0f;
			this.dengensPrefab = new ArrayList();

		}
	
	
		/////////////////////////////////////////////////////////////////////////////

		private void BtnDorlavoOnClick(tk2dUIItem itemSelected) {
			// Saved before leaving, because this view is disabled by BuySelectedDorlavo and
			// OnEnable reads it back.
			this.scrollPosition = this.scrollLayer.Value;
			Dorlavo SelectedDorlavo = itemSelected.GetComponent<MarketBoxDorlavoPrefab>().GetDorlavo() as Dorlavo;

			transform.parent.GetComponent<ViewMarketDengens>().BuySelectedDorlavo(SelectedDorlavo);
		}
	
	}
}
