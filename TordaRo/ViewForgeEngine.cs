/*
 * Previews one forge or inventory piece on the current character and lets the player step through
 * the list, apply the piece or forge it. OnEnable takes the selected id from the ForgeController,
 * preferring the inventory id. DrawView finds that piece's index, and DrawCharacter parses the
 * character's sourceCode JSON, swaps in or appends the piece and sends the edited JSON to the
 * preview. An inventory piece shows the forge buttons and a forge piece shows the action buttons.
 * OnDisable resets the preview and clears pieceId.
 */
using UnityEngine;
using System.Collections;
using SimpleJSON;

namespace TordaRo{
	public class ViewForgeEngine : MonoBehaviour {
		
		public ViewForgeController viewController;
		private ForgeController controller;
		
		public GameObject ViewActionButtons;
		public GameObject ViewForgeButtons;
		
		private Character currentCharacter;
		/// <summary>
		/// Parsed again from the character on every DrawCharacter, so edits for one piece do not
		/// carry over when stepping to another.
		/// </summary>
		private JSONNode currentSourceCode;
		private int currentSection;
		/// <summary>
		/// Position in arrayOfCurrentPieces; the backward and forward buttons wrap it around both
		/// ends.
		/// </summary>
		private int currentPieceIndex;
		private int currentButtonType;
		
		private int pieceId;
		/// <summary>
		/// Refers to one of the controller's lists; each entry is a Dictionary&lt;string,int&gt;
		/// keyed by idPiece, idPieceToRemove, attackIncrement, defenceIncrement, coins, crystals,
		/// productionTime and level.
		/// </summary>
		private System.Collections.ArrayList arrayOfCurrentPieces;

		public InventoryPiecePrefab boxPieceInfo;
		public tk2dUIItem btnClose;
		
		public GameObject btnForward;
		public GameObject btnBackward;

		public GameObject btnAction;
		
		public tk2dTextMesh labelAttack;
		public tk2dTextMesh labelDefence;
		public tk2dTextMesh labelBtnInfo;
		
		public GameObject btnForgeWithCoins;
		public GameObject btnForgeWithCrystals;
		
		public tk2dTextMesh labelCoinsForge;
		public tk2dTextMesh labelCompleteWithCoins;
		
		public tk2dTextMesh labelCrystalsForge;
		public tk2dTextMesh labelCompleteWithCrystals;
		
		// Use this for initialization
		void Start () {

			// Registered once in Start, while the forge and close buttons are added and removed on
			// each enable.
			btnAction.GetComponent<tk2dUIItem>().OnClick += ActionBtnOnClick;
			
			btnBackward.GetComponent<tk2dUIItem>().OnClick += BackwardBtnOnClick;
			btnForward.GetComponent<tk2dUIItem>().OnClick += ForwardBtnOnClick;
			
		}
		
		void OnEnable(){
			
			controller = viewController.controller;
			
			ViewActionButtons.SetActive(false);
			ViewForgeButtons.SetActive(false);
			
			btnForgeWithCoins.GetComponent<tk2dUIItem>().OnClick += ForgeWithCoinsOnClick;
			btnForgeWithCrystals.GetComponent<tk2dUIItem>().OnClick += ForgeWithCrystalsOnClick;
			btnClose.OnClick += ButtonForgeEngineCloseOnClick;
			
			// The inventory id is checked first, so if both ids are non-zero the inventory piece
			// wins.
			if(controller.idPieceSelectedInventory != 0){
				pieceId = controller.idPieceSelectedInventory;
				arrayOfCurrentPieces = controller.inventaryPiecesArray;
				ViewForgeButtons.SetActive(true);
				if(pieceId != 0)
				DrawView();
				return;
			}
			
			if(controller.idPieceSelectedForge != 0){
				pieceId = controller.idPieceSelectedForge;
				arrayOfCurrentPieces = controller.forgePiecesArray;
				ViewActionButtons.SetActive(true);
				if(pieceId != 0)
				DrawView();
				return;
			}
		}
		
		void OnDisable(){
			btnClose.OnClick -= ButtonForgeEngineCloseOnClick;
			btnForgeWithCoins.GetComponent<tk2dUIItem>().OnClick -= ForgeWithCoinsOnClick;
			btnForgeWithCrystals.GetComponent<tk2dUIItem>().OnClick -= ForgeWithCrystalsOnClick;
			viewController.ResetCharacter();
			pieceId = 0;
		}
		
		/// <summary>
		/// If no entry matches pieceId, currentPieceIndex keeps its previous value.
		/// </summary>
		void DrawView(){
			
			currentCharacter = controller.currentCharacter;
			
			for(int i = 0; i < arrayOfCurrentPieces.Count; i++){
				if((arrayOfCurrentPieces[i] as System.Collections.Generic.Dictionary<string, int>)["idPiece"] == pieceId) {
					currentPieceIndex = i;
					break;
				}
			}
			
			DrawCharacter();
		}
		
		void DrawCharacter(){
			currentSourceCode = JSONNode.Parse(currentCharacter.sourceCode);
			
			System.Collections.Generic.Dictionary<string, int> item = arrayOfCurrentPieces[currentPieceIndex] as System.Collections.Generic.Dictionary<string, int>;
			
			// A non-zero idPieceToRemove means the piece replaces an existing one; zero means it
			// is added.
			if(item["idPieceToRemove"] != 0){
				ReplaceItemFromSourcecode(item);
			}else{
				AddItemToSourcecode(item);
			}
		}
		
		/// <summary>
		/// Each source-code entry is an array whose first element is a piece id. For example,
		/// [["12"],["40"]] with idPieceToRemove 40 and idPiece 41 becomes [["12"],["41"]]; every
		/// matching entry is changed.
		/// </summary>
		void ReplaceItemFromSourcecode(System.Collections.Generic.Dictionary<string, int> item){
			for(int i = 0; i < currentSourceCode.Count; i++){
				if(currentSourceCode[i][0].AsInt == item["idPieceToRemove"]){
					currentSourceCode[i][0] = item["idPiece"].ToString();
				}
			}
			
			DrawPieceInfo(item);
			
			viewController.SourcecodeUpdate(currentSourceCode.ToString());
		}
		
		/// <summary>
		/// Appends a one-element entry, so idPiece 7 adds ["7"].
		/// </summary>
		void AddItemToSourcecode(System.Collections.Generic.Dictionary<string, int> item){
			
			JSONArray newArray = new JSONArray();
			
			newArray.Add(item["idPiece"].ToString());
			
			currentSourceCode.Add(newArray);
			
			DrawPieceInfo(item);
			
			viewController.SourcecodeUpdate(currentSourceCode.ToString());
		}
		
		void DrawPieceInfo(System.Collections.Generic.Dictionary<string, int> item){
			
			viewController.SetHighlightPiece(item["idPiece"]);

			// The format gives "+3" for 3, "-2" for -2 and "+0" for zero.
			labelAttack.text = item["attackIncrement"].ToString("+0;-0;+0");
			labelDefence.text = item["defenceIncrement"].ToString("+0;-0;+0");
			
			// A zero increment leaves the colour set by the previous piece.
			if(item["attackIncrement"] > 0){
				labelAttack.color = Color.green;
			}else if(item["attackIncrement"] < 0){
				labelAttack.color = Color.red;
			}
			
			if(item["defenceIncrement"] > 0){
				labelDefence.color = Color.green;
			}else if(item["defenceIncrement"] < 0){
				labelDefence.color = Color.red;
			}

			boxPieceInfo.SetPieceInfo(item, "info");

			SetButtonsForge(item);
			
		}
		
		/// <summary>
		/// Writes the preview JSON into the character and sends it to UpdateCharacter; pivot refers
		/// to the same character.
		/// </summary>
		void ActionBtnOnClick(){
			if( currentSourceCode.ToString().Length > 0)
			{
				Character pivot = currentCharacter;
				currentCharacter.sourceCode = currentSourceCode.ToString();
				Singleton<Manager>.Instance.user.UpdateCharacter( pivot );
			}
		}
		void ButtonForgeEngineCloseOnClick(){
			viewController.ButtonBoxesOnClick();
		}

		/// <summary>
		/// Stepping needs at least two pieces; going back from index 0 wraps to the last entry.
		/// </summary>
		void BackwardBtnOnClick(){
			if(arrayOfCurrentPieces.Count <= 1){
				return;
			}
			
			currentPieceIndex--;
			if(currentPieceIndex < 0){
				currentPieceIndex = arrayOfCurrentPieces.Count -1;
			}
			DrawCharacter();
		}
		
		void ForwardBtnOnClick(){
			
			if(arrayOfCurrentPieces.Count <= 1){
				return;
			}
			
			currentPieceIndex++;
			if(currentPieceIndex >= arrayOfCurrentPieces.Count){
				currentPieceIndex = 0;
			}
			DrawCharacter();
			
		}
		void ForgeWithCoinsOnClick(){
			System.Collections.Generic.Dictionary<string, int> item = arrayOfCurrentPieces[currentPieceIndex] as System.Collections.Generic.Dictionary<string, int>;
			Singleton<Manager>.Instance.user.ForgeNewItem( item["idPiece"] , currentCharacter.idCharacter , "coins" );
		}
		
		void ForgeWithCrystalsOnClick(){
			System.Collections.Generic.Dictionary<string, int> item = arrayOfCurrentPieces[currentPieceIndex] as System.Collections.Generic.Dictionary<string, int>;
			Singleton<Manager>.Instance.user.ForgeNewItem( item["idPiece"] , currentCharacter.idCharacter , "crystals" );
		}
		
		/// <summary>
		/// A coin price of zero disables the coin button's collider and shows either the card level
		/// needed, when the character's level is below the item's level, or a special-item note.
		/// The crystal time is a quarter of productionTime by integer division, so 103 becomes 25.
		/// </summary>
		void SetButtonsForge(System.Collections.Generic.Dictionary<string, int> item){
			
			if(item["coins"] != 0 ){
				
				labelCoinsForge.text = item["coins"].ToString();
				labelCompleteWithCoins.text = LanguageManager.Instance.GetTextValue("Forge.completeIn") + " " + GameUtility.getTimeOutSeconds(item["productionTime"]);
				btnForgeWithCoins.transform.collider.enabled = true;
				
			}else{
				
				btnForgeWithCoins.transform.collider.enabled = false;
				
				labelCoinsForge.text = LanguageManager.Instance.GetTextValue("Forge.locked");
				
				if(currentCharacter.level < item["level"]){
					labelCompleteWithCoins.text = LanguageManager.Instance.GetTextValue("Forge.cardlevel") + " " + item["level"] + " " + LanguageManager.Instance.GetTextValue("Forge.required");
				}else{
					labelCompleteWithCoins.text = "SPECIAL ITEM!";
				}
			}
			
			labelCrystalsForge.text = item["crystals"].ToString();
			labelCompleteWithCrystals.text = LanguageManager.Instance.GetTextValue("Forge.completeIn") + " " + GameUtility.getTimeOutSeconds(item["productionTime"] / 4);
			
		}
	}
}
