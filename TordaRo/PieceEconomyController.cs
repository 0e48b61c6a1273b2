/*
 * Builds the piece economy table in a coroutine started at Start, then reads rows of ten integers
 * from it by key.
 */
using UnityEngine;
using System.Collections;
using System;

namespace TordaRo {
	public class PieceEconomyController : MonoBehaviour {
		public PieceEconomyData db;

		protected PieceEconomyController() {
		}

		void Start() {
			StartCoroutine(InitData());
		}

		IEnumerator InitData() {
			db = new PieceEconomyData();
			db.Init ();

			Debug.Log ("Piece loaded: "+db.data.Count);

			yield break;
		}

		/// <summary>
		/// A missing key, a row shorter than ten entries, a non-int value, or a call before Start
		/// all throw.
		/// </summary>
		public int[] getPiece(int idPiece){
			object[] diceTmp = db.data[idPiece].ToArray(); 

			return new int[10]{(int)diceTmp[0],(int)diceTmp[1], (int)diceTmp[2], (int)diceTmp[3], (int)diceTmp[4], (int)diceTmp[5], (int)diceTmp[6], (int)diceTmp[7], (int)diceTmp[8], (int)diceTmp[9] };
		}

	}
}
