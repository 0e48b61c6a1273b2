/*
 * Confirms the sale of a character, a dorlavo or an item. SetValues must run first: it stores the
 * type and id and shows the payout taken from EconomyController. Yes sends the matching sell
 * request, and No just closes the popup. The popup also closes when the sale result arrives,
 * whether success or error, through events it listens to only while enabled.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace TordaRo
{
	/// <summary>
	/// Confirmation popup for selling a character, a dorlavo or another item.
	/// </summary>
	public class PopupSellPrefab : MonoBehaviour {
		public tk2dTextMesh message;
		public tk2dUIItem buttonYes;
		public tk2dUIItem buttonNo;
		public tk2dTextMesh sellValue;
		public tk2dSprite sellType;

		private string sellT;
		private int sellId;

		// Use this for initialization
		void Start () {
			buttonYes.OnClick += ButtonYesOnClick;
			buttonNo.OnClick += ButtonNoOnClick;
		}

		// Use this for initialization
		void OnEnable () {
			Manager.Instance.user.SellOk += SellOk;
			Manager.Instance.user.SellError += SellError;
		}

		void OnDisable () {
			Manager.Instance.user.SellOk -= SellOk;
			Manager.Instance.user.SellError -= SellError;
		}

		/// <summary>
		/// Yes does not close the popup itself. SellOk or SellError closes it once the request
		/// reports back.
		/// </summary>
		private void ButtonYesOnClick(){
			// Any type other than "character" or "dorlavo" is sold as an item.
			if (sellT.Equals ("character")) {
				Manager.Instance.user.SellCharacter (sellId);
			} else if(sellT.Equals ("dorlavo")) {
				Manager.Instance.user.SellDorlavo (sellId);
			}  else {
				Manager.Instance.user.SellItem (sellId);
			}

		}

		private void ButtonNoOnClick(){
			Manager.Instance.popup.ClosePopup ();
		}

		public void SetValues(string type, int id){
			sellT = type;
			sellId = id;

			// The prize needs "type" and "value" keys, because reading a missing key from a
			// Dictionary throws. Type 0 shows the coin icon and any other number the crystal icon.
			// A value of 150 shows as +150.
			Dictionary<string, int> prize = new Dictionary<string, int> ();

			if (type.Equals ("character")) {
				prize = EconomyController.GetPrizeForCharacterSell (sellId);
			} else if (type.Equals ("dorlavo")) {
				prize = EconomyController.GetPrizeForDorlavoSell (sellId);
			} else {
				prize = EconomyController.GetPrizeForItemSell (sellId);
			}
			SetCurrency (prize ["type"]);
			SetSellValue (prize ["value"]);
		}

		private void SellOk() {
			Manager.Instance.popup.ClosePopup ();
		}

		private void SellError() {
			Manager.Instance.popup.ClosePopup ();
		}

		private void SetSellValue(int v){
			sellValue.text = "+"+v.ToString ();
		}

		private void SetCurrency(int c){
			if (c == 0) {
				sellType.SetSprite ("icon_coin_color");
			} else {
				sellType.SetSprite ("icon_crystal_color");
			}
		}
	}
}
