/*
 * Shows the production state of the current deck character. While the production timeout is
 * positive it shows a countdown and the crystal price to speed up; at zero or below it shows the
 * ready boxes. Update refreshes the countdown labels every frame. The one button either collects
 * the item or pays crystals to finish early. A prize reported by the user reloads the Deck scene.
 */
using UnityEngine;

namespace TordaRo{
	public class ViewForgeCurrentProduction : MonoBehaviour {
		
		public GameObject labelTime;
		public GameObject labelCrystal;
		public tk2dTextMesh labelReady;
		public tk2dTextMesh labelGet;
		public GameObject boxGetPrize;
		public GameObject boxSpeedUp;
		public GameObject boxMissionTimer;
		public GameObject boxMissionReady;
		public GameObject btnSpeedUp;

		private Character currentCharacter;
		private bool viewReady = false;
		
		// Use this for initialization
		void Start () {
			// Added once in Start and never removed, unlike the prize handler, which follows
			// enable and disable.
			btnSpeedUp.GetComponent<tk2dUIItem>().OnClickUIItem += SpeedUpOnCLick;
		}

		void OnEnable(){
			Singleton<Manager>.Instance.user.CharacterGetPrize += CharacterGetPrize;
			DrawView();
		}

		void OnDisable(){
			Singleton<Manager>.Instance.user.CharacterGetPrize -= CharacterGetPrize;
		}

		public void DrawView(){
			// Current character
			currentCharacter = Singleton<Manager>.Instance.deck.GetCurrentCharacter();
			// With no production the boxes keep whatever state they already had.
			if(currentCharacter.production != null){

				if(currentCharacter.production.timeout <= 0){
					DrawCurrent(1);
				}else{
					DrawTimer();
				}
					
			}
			
			// Update does nothing until this has run and set currentCharacter.
			viewReady = true;
		}

		void DrawCurrent(int type){
			labelGet.text = "GET ITEM";
			labelReady.text = "FORGE READY";

			boxSpeedUp.SetActive(false);
			boxMissionTimer.SetActive(false);
			
			boxGetPrize.SetActive(true);
			boxMissionReady.SetActive(true);
		}

		void DrawTimer(){
			
			boxSpeedUp.SetActive(true);
			boxMissionTimer.SetActive(true);
			
			boxMissionReady.SetActive(false);
			boxGetPrize.SetActive(false);
		}

		
		// Update is called once per frame
		void Update () {
			
			if(!viewReady) return;

			if(currentCharacter.production != null){
				// Once the timeout reaches zero or less, DrawView runs every frame and keeps the
				// ready boxes showing.
				if(currentCharacter.production.timeout <= 0){
					DrawView();
				}else{
					int crystalPrice = EconomyController.GetHowManyCrystalForSpeedUp(currentCharacter.production.timeout);
					string labelTimeDraw = GameUtility.getTimeOutSeconds(currentCharacter.production.timeout);
					
					labelTime.GetComponent<tk2dTextMesh>().text = labelTimeDraw;
					labelCrystal.GetComponent<tk2dTextMesh>().text = crystalPrice.ToString();
				}
			}

		}
		
		
		/// <summary>
		/// The second argument to GetNewItem is 0 to collect a finished item and 1 to pay crystals
		/// while the timer still runs.
		/// </summary>
		private void SpeedUpOnCLick(tk2dUIItem clickedUIItem)
		{	
			if(currentCharacter.production != null){
				if(currentCharacter.production.timeout <= 0){
					// Prendi
					Singleton<Manager>.Instance.user.GetNewItem(currentCharacter.production.idItemProduction, 0, currentCharacter.idCharacter);
				}else{
					// Speed up con cristalli
					Singleton<Manager>.Instance.user.GetNewItem(currentCharacter.production.idItemProduction, 1, currentCharacter.idCharacter);
				}
			}
		}

		/// <summary>
		/// The character id is ignored; any prize reloads Deck.
		/// </summary>
		private void CharacterGetPrize(int idCharacter){
			Singleton<Manager>.Instance.LoadSceneAsync("Deck");
		}
	}
}
