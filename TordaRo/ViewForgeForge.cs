/*
 * Builds a grid of piece buttons from the ForgeController's forge list each time the view is
 * enabled, and opens the engine for the piece the player clicks.
 */
using UnityEngine;
using System.Collections;

namespace TordaRo{
	
	public class ViewForgeForge : MonoBehaviour {
		
		public ViewForgeController viewController;
		
		private ForgeController controller;
		
		private ArrayList forgePieces;
		public GameObject inventoryPiecePrefab;
		private ArrayList piecesOnView = new ArrayList();

		private tk2dUIScrollableArea scroll;
		
		void OnEnable(){
			
			controller = viewController.controller;
			
			forgePieces = controller.forgePiecesArray;
			
			scroll = viewController.scroll;
			if(forgePieces != null && forgePieces.Count > 0){
				DrawView();
			}
		}

		void DrawView(){
			cleanInventaryPiece();
			
			if(piecesOnView.Count > 0)return;
			
			for(int i = 0; i < forgePieces.Count; i++){
				
				GameObject buttonView = Instantiate(inventoryPiecePrefab) as GameObject;
				InventoryPiecePrefab controller = buttonView.GetComponent<InventoryPiecePrefab>();
				
				buttonView.transform.parent = this.gameObject.transform;
				
				// Pieces fill columns of four rows, with columns 240 apart and rows 170 apart; i=5
				// lands in column 1, row 1, at x=10 and y=110.
				buttonView.transform.localPosition = new Vector3( (240 * Mathf.Floor(i / 4)) - 230, -170 * (i % 4) + 280, 0) ;
				
				controller.buttonForgeClick += PiecePrefabOnClick;
				buttonView.SetActive(true);
				
				controller.SetPieceInfo(forgePieces[i] as System.Collections.Generic.Dictionary<string, int>, "forge");
				
				piecesOnView.Add(buttonView);				
			}
			
			// Each full column adds 220 and a partial column adds one more, so 9 pieces give
			// 2*220+220 = 660.
			scroll.ContentLength = (piecesOnView.Count / 4) * 220;
			
			if(piecesOnView.Count % 4 != 0){
				scroll.ContentLength += 220;
			}
		}

		void PiecePrefabOnClick(InventoryPiecePrefab itemSelected){
			int itemSelectedId = itemSelected.GetPieceId();
			
			viewController.GotoForgeEngine(itemSelectedId, "forge");
			
		}

		/// <summary>
		/// Destroys the buttons from the previous build so that re-enabling does not stack a second
		/// grid.
		/// </summary>
		void cleanInventaryPiece(){
			foreach(GameObject item in piecesOnView){
				Destroy(item);
			}
			piecesOnView.Clear(); 
		}

	}
}
