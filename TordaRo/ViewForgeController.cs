/*
 * Switches the forge between its inventory list, forge list and engine subviews and passes
 * character preview changes on to deckRealView. The two tab handlers set the tab sprites, reset
 * the scroll, show one list with the piece box, and clear the selected piece ids on the
 * ForgeController. GotoForgeEngine records which list the piece came from, so closing the engine
 * returns to that list. Closing from a list invokes ForgeOnClose.
 */
using UnityEngine;
using System;

namespace TordaRo{
	public class ViewForgeController : MonoBehaviour {
		
		public ForgeController controller;
		
		/// <summary>
		/// Holds "forge" or another source name set by GotoForgeEngine; any value other than
		/// "forge", including the initial empty one, sends BackFromEngine to the inventory.
		/// </summary>
		private string currentScene = string.Empty;
		
		public GameObject viewForgeInventory;
		public GameObject viewForgeForge;
		public GameObject viewForgeEngine;
		public GameObject boxPiece;
		public tk2dUIItem buttonInventory;
		public tk2dUIItem buttonForge;
		public tk2dUIItem buttonCloseBoxes;
		

		public tk2dUIScrollableArea scroll;
		public DeckViewForge deckRealView;
		
		/// <summary>
		/// The empty delegate lets Invoke run without throwing when nothing has subscribed.
		/// </summary>
		public Action ForgeOnClose = delegate {};

		void OnEnable(){
			viewForgeInventory.SetActive(false);
			viewForgeForge.SetActive(false);
			viewForgeEngine.SetActive(false);

			buttonInventory.OnClick += ButtonInventoryOnClick;
			buttonForge.OnClick += ButtonForgeOnClick;
			buttonCloseBoxes.OnClick += ButtonBoxesOnClick;

			controller.ForgeControllerUpdated += ControllerUpdated;

			Singleton<Manager>.Instance.user.ItemInForge += UserForgeItem;
		}
		
		void OnDisable(){
			
			buttonInventory.OnClick -= ButtonInventoryOnClick;
			buttonForge.OnClick -= ButtonForgeOnClick;
			buttonCloseBoxes.OnClick -= ButtonBoxesOnClick;
			
			controller.ForgeControllerUpdated -= ControllerUpdated;
			
			Singleton<Manager>.Instance.user.ItemInForge -= UserForgeItem;
		}
		
		/// <summary>
		/// Opens the inventory tab when the controller holds inventory pieces, otherwise the forge
		/// tab.
		/// </summary>
		public void ShowForge(){
			if(controller.inventaryPiecesArray.Count > 0)
			{
				ButtonInventoryOnClick();
			}else
			{
				ButtonForgeOnClick();
			}
		}
		
		public void HideForge(){
			viewForgeInventory.SetActive(false);
			viewForgeForge.SetActive(false);
			viewForgeEngine.SetActive(false);
			
			boxPiece.SetActive(false);
		}

		/// <summary>
		/// After the forge controller changes, resets the preview character and goes back to a
		/// reset inventory view.
		/// </summary>
		void ControllerUpdated(){
			deckRealView.ResetCharacter();
			viewForgeInventory.SetActive(true);
			viewForgeForge.SetActive(false);
			viewForgeEngine.SetActive(false);
			
			boxPiece.SetActive(true);
			
			viewForgeInventory.GetComponent<ViewForgeInventory>().ResetScene();
		}
		
		public void SourcecodeUpdate(string newSourcecode){
			deckRealView.SourcecodeUpdate(newSourcecode);
		}
		
		public void SetHighlightPiece(int idItem){
			deckRealView.SetHighlightPiece(idItem);
		}

		public void ResetCharacter(){
			deckRealView.ResetCharacter();
		}
		
		public void BackFromEngine(){
			if(currentScene.Equals("forge")){
				ButtonForgeOnClick();
			}else{
				ButtonInventoryOnClick();
			}
		}
		
		/// <summary>
		/// The id must be stored before the engine is activated, because ViewForgeEngine.OnEnable
		/// reads it from the controller.
		/// </summary>
		public void GotoForgeEngine(int idPieceSelected, string fromScene){
			
			currentScene = fromScene;
			
			if(currentScene.Equals("forge")){
				controller.idPieceSelectedForge = idPieceSelected;
			}else{
				controller.idPieceSelectedInventory = idPieceSelected;
			}
			
			viewForgeForge.SetActive(false);
			viewForgeInventory.SetActive(false);
			viewForgeEngine.SetActive(true);
			
			boxPiece.SetActive(false);	
			
		}
		
		void UserForgeItem(){
		}
		
		void ButtonInventoryOnClick(){
			
			buttonInventory.GetComponent<tk2dSprite>().SetSprite("tab-selected");
			buttonForge.GetComponent<tk2dSprite>().SetSprite("tab-normal");
			
			scroll.Value = 0f;
			viewForgeInventory.SetActive(true);
			viewForgeForge.SetActive(false);
			viewForgeEngine.SetActive(false);
			boxPiece.SetActive(true);
			
			// Clears the selected ids so the next engine visit starts from only the piece chosen
			// then.
			controller.ResetPiecesIds();
		}
		
		void ButtonForgeOnClick(){
			
			buttonInventory.GetComponent<tk2dSprite>().SetSprite("tab-normal");
			buttonForge.GetComponent<tk2dSprite>().SetSprite("tab-selected");
			
			scroll.Value = 0f;
			viewForgeForge.SetActive(true);
			viewForgeInventory.SetActive(false);
			viewForgeEngine.SetActive(false);
			boxPiece.SetActive(true);
			
			controller.ResetPiecesIds();
		}

		/// <summary>
		/// From either list this closes the whole forge; from the engine it returns to the list the
		/// piece came from.
		/// </summary>
		public void ButtonBoxesOnClick(){
			if(viewForgeInventory.gameObject.activeSelf || viewForgeForge.gameObject.activeSelf){

				ForgeOnClose.Invoke();
				
			}else{
				BackFromEngine();
			}
		}

	
	} // end of class
} // end of namespace
