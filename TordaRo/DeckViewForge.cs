/*
 * Wraps the forge panel. Show and Hide set viewEnabled and fire Animator triggers, and Show also
 * refreshes the piece list first. The forge's callbacks for a changed appearance, a highlighted
 * piece and a reset are passed on to DeckViewCharacter, and its close event is re-raised as
 * ForgeViewClose.
 */
using UnityEngine;
using System;

namespace TordaRo
{
	public class DeckViewForge : MonoBehaviour 
	{
		public DeckViewCharacter viewCharacter;
		
		public ViewForgeController viewForge;
		public ForgeController forgeController;
		
		public bool viewEnabled;
		
		public Action ForgeViewClose = () => {};
		
		void Start () 
		{
			viewForge.ForgeOnClose += ButtonForgeCloseOnClick;
		}
		
		/// <summary>
		/// Cleared on disable, so the next toggle after re-enabling opens the view instead of
		/// closing it.
		/// </summary>
		void OnDisable ()
		{
			viewEnabled = false;
		}
		
		public void Show()
		{		
			viewEnabled = true;
			
			forgeController.UpdateListPieces();
			viewForge.ShowForge();
			
			// The opposite trigger is reset first, so a trigger left pending from a quick earlier
			// toggle cannot play after this one.
			GetComponent<Animator>().ResetTrigger("hide");
			GetComponent<Animator>().SetTrigger("show");
		}
		
		public void Hide()
		{
			viewEnabled = false;
			viewForge.HideForge();
			
			GetComponent<Animator>().ResetTrigger("show");
			GetComponent<Animator>().SetTrigger("hide");
		}
		
		public void SourcecodeUpdate(string newSourcecode)
		{
			viewCharacter.UpdateCharacter(newSourcecode);
		}
		
		public void SetHighlightPiece(int idItem)
		{
			viewCharacter.HiglightPieceOnCharacter(idItem);
			
		}
			
		public void ResetCharacter()
		{
			viewCharacter.ResetCharacter();
		}
		
		void ButtonForgeCloseOnClick()
		{
			ForgeViewClose();
		}
	}
}
