/*
 * Shows the forge inventory as a grid of piece prefabs parented to this object, rebuilt each time
 * the object is enabled and after every sale result. OnEnable subscribes to the user's sell events
 * and copies the controller and scroll area from viewController before the first ResetScene, so
 * viewController must already hold both. DrawView reads the controller's piece list, destroys the
 * previous cells and spawns one cell per piece. piecesOnView keeps the spawned objects so that
 * CleanInventaryPiece can remove them on the next rebuild.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

namespace TordaRo
{
	public class ViewForgeInventory : MonoBehaviour
	{	

		public ViewForgeController viewController;
		private ForgeController controller;
		
		private ArrayList inventaryPieces;
		public GameObject inventoryPiecePrefab;

		private tk2dUIScrollableArea scroll;
		private ArrayList piecesOnView = new ArrayList();

		void OnEnable()
		{
			Singleton<Manager>.Instance.user.SellOk += CardSoldOk;
			Singleton<Manager>.Instance.user.SellError += CardSellError;
			controller = viewController.controller;
			scroll = viewController.scroll;
			ResetScene();
		}
		void OnDisable()
		{
			Singleton<Manager>.Instance.user.SellOk -= CardSoldOk;
			Singleton<Manager>.Instance.user.SellError -= CardSellError;
		}

		private void DrawView()
		{
			// The list is read fresh on each draw, so a rebuild after UpdateListPieces shows the
			// controller's current pieces.
			inventaryPieces = controller.inventaryPiecesArray;
			CleanInventaryPiece();
			if(inventaryPieces == null || inventaryPieces.Count <= 0)
			{
				return;
			}

			for (int i = 0; i < inventaryPieces.Count; i++) 
			{
			    GameObject go = Instantiate(inventoryPiecePrefab) as GameObject;
				InventoryPiecePrefab ipp = go.GetComponent<InventoryPiecePrefab>();
				go.transform.parent = this.gameObject.transform;
				// Pieces fill columns of four from top to bottom; i/4 is already integer division.
				// For i=5 the column is 1 (x=10) and the row is 1 (y=110).
				go.transform.localPosition = new Vector3(240*Mathf.Floor(i/4)-230, -170*(i%4)+280, 0);
				ipp.buttonAddClick += PiecePrefabOnClick;
				ipp.buttonSellClick += PieceSellPrefabOnClick;
				go.SetActive(true);

				ipp.SetPieceInfo(inventaryPieces[i] as Dictionary<string,int>, "inventory");
					
				piecesOnView.Add(go);
			}
			// One 220-unit step per column, plus one for a partial column. For 6 pieces, 6/4=1
			// gives 220, and the remainder of 2 adds 220, for 440.
			scroll.ContentLength = ((piecesOnView.Count/4))*220;
			if(piecesOnView.Count%4 != 0)
			{
				scroll.ContentLength += 220;
			}
		}

		public void ResetScene()
		{
			CleanInventaryPiece();
			DrawView();
		}

		void PiecePrefabOnClick(InventoryPiecePrefab itemSelected)
		{
			int pieceId = itemSelected.GetPieceId();
			viewController.GotoForgeEngine(pieceId, "inventory");
		}

		void PieceSellPrefabOnClick(InventoryPiecePrefab itemSelected)
		{
			Singleton<Manager>.Instance.popup.ShowPopupSell("item", itemSelected.GetPieceId());
		}

		void CardSoldOk()
		{
			controller.UpdateListPieces();
			ResetScene();
		}

		/// <summary>
		/// An error refreshes the list just as a success does, so the grid always reflects the
		/// server's list after a sale attempt.
		/// </summary>
		void CardSellError()
		{
			controller.UpdateListPieces();
			ResetScene();
		}

		void CleanInventaryPiece()
		{
			foreach(GameObject g in piecesOnView)
			{
				Destroy(g);
			}
			piecesOnView.Clear();
		}

	}
}
