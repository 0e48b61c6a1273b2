/*
 * Drives one tile of a piece list. SetPieceInfo takes a dictionary of integer fields and a section
 * name ("inventory", "forge" or "info"). From them it sets the buttons, badges, piece image, stat
 * labels and the missing-kokoro flag. Clicks arrive through tk2d events hooked in OnEnable and
 * leave through the three public Action fields, each passing this tile. Add and Forge are refused
 * while kokoro is missing and show a timed balloon instead, while Sell always goes through. The
 * getters read the stored dictionary, so SetPieceInfo must run first.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace TordaRo
{
    public class InventoryPiecePrefab : MonoBehaviour
    {
        /*
         * id of character
         */
        public int idPiece;
		
		/*
		* id of character to remove if it will forged
		*/
		public int idPieceToRemove;

        public GameObject CharacterElementPrefab;

        public GameObject ViewItem; //where i will add piece image

		public GameObject infoBox; //info holder
        public tk2dTextMesh attackValue; //attack value powerValue

		public tk2dTextMesh defendeValue; //defence value


		/*
		 * KOKORO NEEDED
		 */
		public GameObject statusNoKokoro;


        private int attacco;
        private int difesa;

		/*
		 * is available or not
		 */
		private Boolean available;

        public tk2dUIItem buttonAdd;

        public tk2dUIItem buttonSell;

        public tk2dUIItem buttonForge;

        /// <summary>
        /// These start as empty delegates, so a click with no listener attached calls nothing
        /// instead of throwing on null.
        /// </summary>
        public Action<InventoryPiecePrefab> buttonAddClick = delegate { return; };

        public Action<InventoryPiecePrefab> buttonSellClick = delegate { return; };

        public Action<InventoryPiecePrefab> buttonForgeClick = delegate { return; };

		/*
		 * kokoro needed balloon
		 */
		public GameObject balloonKokoro;

		public tk2dTextMesh balloonKokoroText;
		
		/*
		 * NEW
		 */
		
		public tk2dSprite background;
		
		public tk2dSprite specialItem;
		
		
		public GameObject quantityBox;
		
		public tk2dTextMesh quantityNum;
		

		/*
		 * piece infos
		 */
		private Dictionary<string,int> pieceInfo;

		/*
		 * type of inventory
		 * inventory
		 * forge
		 * info
		 */
		
        private string typeSection;

        /// <summary>
        /// Hides the flag, balloon, stat box and quantity badge until SetPieceInfo decides what to
        /// show.
        /// </summary>
        void Awake()
        {
			statusNoKokoro.SetActive (false);
			balloonKokoro.SetActive (false);
			infoBox.SetActive (false);
			quantityBox.SetActive(false);
        }

        /// <summary>
        /// Handlers are added here and removed in OnDisable as a pair, so enabling the tile again
        /// does not attach them twice.
        /// </summary>
        void OnEnable()
        {
            this.buttonAdd.OnClickUIItem += this.buttonAddOnClickUiItem;
            this.buttonSell.OnClickUIItem += this.buttonSellOnClickUiItem;
            this.buttonForge.OnClickUIItem += this.buttonForgeOnClickUiItem;
        }

        void OnDisable()
        {
            this.buttonAdd.OnClickUIItem -= this.buttonAddOnClickUiItem;
            this.buttonSell.OnClickUIItem -= this.buttonSellOnClickUiItem;
            this.buttonForge.OnClickUIItem -= this.buttonForgeOnClickUiItem;
        }


		/// <summary>
		/// Required keys are "idPiece", "missingKokoro" and "idPieceToRemove", plus the stat keys
		/// SetValues reads; a missing one throws from the Dictionary indexer. "new", "specialOffer"
		/// and "quantity" are optional and treated as off when absent.
		/// </summary>
		public void SetPieceInfo (Dictionary<string,int> pInfo,  string type) {
			this.pieceInfo=pInfo;
			this.typeSection=type;
			this.idPiece=pInfo["idPiece"];

			// Any positive missing-kokoro count marks the piece unavailable; zero or a negative
			// count makes it available.
			if (pInfo["missingKokoro"]>0) {
				this.available=false;
			} else {
				this.available=true;
			}

            // The section picks which buttons to switch on: inventory gets Add and Sell, forge
            // gets Forge, and info turns none on.
            if (this.typeSection == "inventory")
            {
                this.buttonAdd.gameObject.SetActive(true); 
                this.buttonSell.gameObject.SetActive(true); 
            }
            else if (this.typeSection == "forge")
            {
                this.buttonForge.gameObject.SetActive(true); 
            }
            else if (this.typeSection == "info")
            {

            }

			//new
			if (pInfo.ContainsKey("new") && pInfo["new"]==1) {
				background.color=Color.yellow;	
			} else { 
				background.color= Color.white;
			}

			//special offer
			
			if (pInfo.ContainsKey("specialOffer") && pInfo["specialOffer"]==1) {
				specialItem.gameObject.SetActive(true);	
			} else { 
				specialItem.gameObject.SetActive(false);	
			}


			// The badge appears only for two or more; for example quantity 3 shows "3", while 1 or
			// a missing key hides it.
			if (pInfo.ContainsKey("quantity") && pInfo["quantity"]>1) {
				quantityNum.text=pInfo["quantity"].ToString();
				quantityBox.SetActive(true);	
			} else { 
				quantityBox.SetActive(false);	
			}
			
			
			
			
			
			
			this.idPieceToRemove=pInfo["idPieceToRemove"];

			// These three run last because they read idPiece, typeSection and pieceInfo, which are
			// set above.
			this.SetSpritePiece();

			this.SetValues();

			this.SetStatus();

		}


		/*
		 * KOKORO ALERT
		 */
		public void ShowKokoroBalloon()
        {
			// With missingKokoro 2 the text reads "+2 kokoro needed". CancelInvoke drops a pending
			// hide, so repeated taps keep the balloon up for two seconds after the last one.
			if (this.IsNotAvailable ()) {
				this.balloonKokoroText.text ="+" + this.pieceInfo["missingKokoro"] + " kokoro needed";
				balloonKokoro.SetActive(true);
				CancelInvoke ("HideKokoroBalloon");
				Invoke ("HideKokoroBalloon",2f);
			}
        }

		private void HideKokoroBalloon()
		{
			balloonKokoro.SetActive (false);
		}
		


		/*
		 * *********************
		 *           EVENTS
		 * *********************
		 */


		private void buttonAddOnClickUiItem(tk2dUIItem btn)
        {
			if (this.IsNotAvailable ()) {
				this.ShowKokoroBalloon ();
			} else {
				this.buttonAddClick(this);
			}

		}

        private void buttonSellOnClickUiItem(tk2dUIItem btn)
        {
            this.buttonSellClick(this);
		}

        private void buttonForgeOnClickUiItem(tk2dUIItem btn)
        {
			if (this.IsNotAvailable ()) {
				this.ShowKokoroBalloon ();
			} else {
				this.buttonForgeClick(this);
			}
        }



		/*
		 * ******************
		 * GET METHODS
		 * ******************
		 */

		public int GetPieceId()
		{
			return this.idPiece;
		}

		public Int32 GetAttackValue()
		{
			// Reads the raw "attack" entry, whatever section the tile was set up for.
			return (int)this.pieceInfo["attack"];
		}

		public Int32 GetDefenceValue()
		{
			return (int)this.pieceInfo["defence"];
		}
		
		public bool IsNotAvailable()
		{
			return (!this.available);
		}

        /*
		 * INTERFACE UPGRADES
		 */
		

		private void SetSpritePiece()
		{
			// Clears the previous piece image first so a reused tile ends up with one image;
			// Destroy takes effect at the end of the frame.
			foreach(Transform child in ViewItem.transform) 
				GameObject.Destroy(child.gameObject);

			GameObject pieceImage = (GameObject)GameObject.Instantiate(this.CharacterElementPrefab);
			pieceImage.transform.parent=ViewItem.transform;
			pieceImage.transform.localPosition= new Vector3(0,0,-0.001f);

			pieceImage.GetComponent<CharacterElementImagePrefab>().SetPieceID(this.idPiece,100f);
			
			pieceImage.SetActive(true);
		}

		private void SetValues()
		{

			this.infoBox.SetActive (true);
			// Inventory and forge show the change a piece brings: +5 becomes a green "+5", -3
			// becomes a red "-3", and 0 shows "0" and keeps the label's current color. Other
			// sections show the plain attack and defence values.
			if (this.typeSection == "inventory" || this.typeSection == "forge") {
				/* 
					 * attackValue
					 */
				if (this.pieceInfo["attackIncrement"] > 0) 
				{
					this.attackValue.text = "+" + this.pieceInfo["attackIncrement"].ToString();
					this.attackValue.color = Color.green;
				} else if (this.pieceInfo["attackIncrement"] < 0)
				{
					this.attackValue.text = this.pieceInfo["attackIncrement"].ToString();
					this.attackValue.color = Color.red;
				} else {
					this.attackValue.text = "0";
				}
				

				/* 
				 * defenceValue
				 */
				if (this.pieceInfo["defenceIncrement"] > 0) 
				{
					this.defendeValue.text = "+" + this.pieceInfo["defenceIncrement"].ToString();
					this.defendeValue.color = Color.green;
				} else if (this.pieceInfo["defenceIncrement"] < 0)
				{
					this.defendeValue.text = this.pieceInfo["defenceIncrement"].ToString();
					this.defendeValue.color = Color.red;
				} else {
					this.defendeValue.text = "0";
				}

			}else{
				this.attackValue.text = this.pieceInfo["attack"].ToString();
				this.defendeValue.text = this.pieceInfo["defence"].ToString();
				
			}
		}


		/*
		 * kokoro needed
		 */
		void SetStatus()
		{

			// The flag follows the piece shown, on and off, as the tile is reused.
			this.statusNoKokoro.SetActive (this.IsNotAvailable());
		}

    }
}
