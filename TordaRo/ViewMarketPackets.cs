/*
 * Market screen for card packs. Five buttons each request a numbered pack through
 * Manager.Instance.user, and the reply arrives through the PacketPurchased callback set in Start.
 * That callback opens a popup with the returned data and the localized title of the last clicked
 * pack. It then locks the view until the popup closes or the back button destroys it. The pack
 * number saved on click is read again by the callback, so it has to match the request still being
 * answered.
 */
using UnityEngine;
using AssemblyCSharp;
using SimpleJSON;

namespace TordaRo
{
	public class ViewMarketPackets : MonoBehaviour {
		
		public tk2dUIItem btnBuy1;
		public tk2dUIItem btnBuy2;
		public tk2dUIItem btnBuy3;
		public tk2dUIItem btnBuy4;
		public tk2dUIItem btnBuy5;
		public CardController characterExample;
		public GameObject PopupPacket;
		private GameObject PopupPacketInstance;
		private bool isLocked;	
		private int currentPack;
		string[,] arrayDescription;
		
		public ViewMarketPackets() {
		}

		void Start () {
			// The sample card shown on this screen gets a fixed character built here, with literal
			// skill ids and stats.
			this.characterExample.character = new Character {
				name = "redsend",
				attack1SkillId =6,
				attack2SkillId =1,
				defence1SkillId = 3,
				defence2SkillId =2,
				level = 1,
				attackValue = 10,
				defenceValue = 10
			};

			btnBuy1.OnClickUIItem += BtnBuyOnClick1;
			btnBuy2.OnClickUIItem += BtnBuyOnClick2;
			btnBuy3.OnClickUIItem += BtnBuyOnClick3;
			btnBuy4.OnClickUIItem += BtnBuyOnClick4;
			btnBuy5.OnClickUIItem += BtnBuyOnClick5;

			// Assigned with =, not +=, so it replaces any callback the user object held before.
			Manager.Instance.user.PacketPurchased = PacketPurchased;
			
			// Rows are packs 1 to 5, indexed by pack number minus one; columns hold title,
			// subtitle, currency name and price text. Only column 0, the title, is read in this
			// code.
			arrayDescription = 	new string [  5,4 ] {
			                    { LanguageManager.Instance.GetTextValue("Market.packs.level1.title") , LanguageManager.Instance.GetTextValue("Market.packs.level1.subTitle") , "coin"    , "400" }, 
								{ LanguageManager.Instance.GetTextValue("Market.packs.level2.title") , LanguageManager.Instance.GetTextValue("Market.packs.level2.subTitle") , "coin"    , "2000" }, 
								{ LanguageManager.Instance.GetTextValue("Market.packs.level3.title") , LanguageManager.Instance.GetTextValue("Market.packs.level3.subTitle") , "coin"    , "8000" }, 
								{ LanguageManager.Instance.GetTextValue("Market.packs.level4.title") , LanguageManager.Instance.GetTextValue("Market.packs.level4.subTitle") , "crystal" , "250" }, 
								{ LanguageManager.Instance.GetTextValue("Market.packs.level5.title") , LanguageManager.Instance.GetTextValue("Market.packs.level5.subTitle") , "crystal" , "500" }
			};										 				
		}

		void Update () {
			// Back only closes the pack popup, and only when no other popup is open; with no pack
			// popup showing it does nothing here.
			if (Manager.Instance.BackButtonPressed() && !Manager.Instance.popup.isPopupOpened())  {
				if(PopupPacketInstance != null)
				if(PopupPacketInstance.activeSelf) {
		
					Destroy(PopupPacketInstance);
					this.isLocked = false;
				}

			}
		
		}
		
		public void UnlockView () {
			this.isLocked = false;
		}
		
		public bool isViewLocked () {
			return this.isLocked;
		}

		///////////////////////////////////////////////////////////////
		private void BtnBuyOnClick1(tk2dUIItem itemSelected) {
			// Saved for PacketPurchased, which uses it to pick the popup description.
			this.currentPack = 1;
			Manager.Instance.user.BuyPacket( this.currentPack );
		}

		private void BtnBuyOnClick2(tk2dUIItem itemSelected) {
			this.currentPack = 2;
			Manager.Instance.user.BuyPacket( this.currentPack );
		}


		private void BtnBuyOnClick3(tk2dUIItem itemSelected) {
			this.currentPack = 3;
			Manager.Instance.user.BuyPacket( this.currentPack );
		}

		private void BtnBuyOnClick4(tk2dUIItem itemSelected) {
			this.currentPack = 4;
			Manager.Instance.user.BuyPacket( this.currentPack );
		}


		private void BtnBuyOnClick5(tk2dUIItem itemSelected) {
			this.currentPack = 5;
			Manager.Instance.user.BuyPacket( this.currentPack );
		}



		private void PacketPurchased (SimpleJSON.JSONNode jsonData) {
			GameObject go = (GameObject) Instantiate(this.PopupPacket,base.gameObject.transform.position, Quaternion.identity);
			go.transform.position = new Vector3(0,0,-6);
			go.GetComponent<PopupOpenPacketPrefab>().SetData(jsonData);
			// Closing the popup clears the lock through UnlockView.
			go.GetComponent<PopupOpenPacketPrefab>().OnPopupClose = UnlockView;
			go.GetComponent<PopupOpenPacketPrefab>().SetTitle(LanguageManager.Instance.GetTextValue("Market.packs.purchasedMsg"));
			// Pack 3, for example, reads row 2, column 0: its localized title.
			go.GetComponent<PopupOpenPacketPrefab>().SetDesciption(this.arrayDescription[this.currentPack-1,0]);		
			go.SetActive(true);
			this.PopupPacketInstance = go;
			this.isLocked = true;
		}
		
	}
}
