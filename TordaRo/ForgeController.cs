/*
 * Holds the forge screen's data for the deck's current character: inventory and forge piece lists
 * from EconomyController, plus the selected piece ids. UpdateListPieces rebuilds the lists and
 * remembers the character's sourceCode. A user item update rebuilds the lists and then fires
 * ForgeControllerUpdated. A character update error puts the remembered sourceCode back before
 * firing the same event.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

	namespace TordaRo
	{

public class ForgeController : MonoBehaviour {
	
		/// <summary>
		/// Starts as an empty delegate so Invoke works with no listeners attached.
		/// </summary>
		public Action ForgeControllerUpdated = () => {};
		
		public Character currentCharacter;
		
		public ArrayList inventaryPiecesArray;
		public ArrayList forgePiecesArray;
		
		public int idPieceSelectedForge;
		public int idPieceSelectedInventory;
		
		public int idForgedPiece;
		
		/// <summary>
		/// Snapshot taken in UpdateListPieces and restored by CharacterUpdateError, so it reflects
		/// the last list rebuild.
		/// </summary>
		private string oldSourceCode;
		
		private void OnEnable() {
			Singleton<Manager>.Instance.user.ItemInForge += UserForgeItem;
			Singleton<Manager>.Instance.user.CharacterUpdated += CharacterUpdated;
			Singleton<Manager>.Instance.user.CharacterUpdateError += CharacterUpdateError;
			Singleton<Manager>.Instance.user.UserItemsUpdated += UserItemsUpdated;
		
		}
		
		private void OnDisable() {
			// Selections are zeroed whenever the forge screen is disabled.
			ResetPiecesIds();
			Singleton<Manager>.Instance.user.ItemInForge -= UserForgeItem;
			Singleton<Manager>.Instance.user.CharacterUpdated -= CharacterUpdated;
			Singleton<Manager>.Instance.user.CharacterUpdateError -= CharacterUpdateError;
			Singleton<Manager>.Instance.user.UserItemsUpdated -= UserItemsUpdated;
		}
				
		public void UpdateListPieces() {
			currentCharacter = Singleton<Manager>.Instance.deck.GetCurrentCharacter();
			oldSourceCode = currentCharacter.sourceCode;
			inventaryPiecesArray = EconomyController.getAllInventoryPiecesForCharacter(currentCharacter, Singleton<Manager>.Instance.user.getFamilyId());
			
			forgePiecesArray = EconomyController.getAllForgePiecesForCharacter(currentCharacter, Singleton<Manager>.Instance.user.getFamilyId());
											
			idForgedPiece = Singleton<Manager>.Instance.deck.GetForgedPiece();
			
			// A forged piece id of 0 means none is pending, so no entry gets marked.
			if (idForgedPiece != 0) {
				RebuildForgedItemIndex();			
			}
			
		}
		
		public void ResetPiecesIds() {
			idPieceSelectedForge = 0;
			idPieceSelectedInventory = 0;
		}
		
		private void RebuildForgedItemIndex() {
			// Each entry must be a Dictionary<string, int> with an "idPiece" key; the match is
			// flagged with "new" = 1 and the deck's forged piece is cleared.
			for (int i = 0; i < inventaryPiecesArray.Count; i ++) {
				if ((int)(inventaryPiecesArray[i] as Dictionary<string, int>)["idPiece"] == idForgedPiece) {
					(inventaryPiecesArray[i] as Dictionary<string, int>)["new"] = 1;
					Singleton<Manager>.Instance.deck.DeleteForgedPiece();
				}
			}
		
		}
		
		private void UserForgeItem() {
			Singleton<Manager>.Instance.media.PlayFXEffect("waiting");
		}
		
		private void CharacterUpdated() {
			currentCharacter = Singleton<Manager>.Instance.deck.GetCurrentCharacter();
			ResetPiecesIds();
		}
		
		private void UserItemsUpdated() {
			UpdateListPieces();
			ForgeControllerUpdated.Invoke();
		}
		
		
		private void CharacterUpdateError() {
			currentCharacter = Singleton<Manager>.Instance.deck.GetCurrentCharacter();
			currentCharacter.sourceCode = oldSourceCode;
			ForgeControllerUpdated.Invoke();
		}
			}
}
