/*
 * Mission picker for the current character. Show fills three fixed slots from EconomyController's
 * table for the character's level, then plays the show animation. Each slot button turns its
 * sprite green and sends the character into mission "1", "2" or "3"; the user's CharacterInMission
 * event then plays a waiting effect. Handlers are attached in OnEnable and removed in OnDisable,
 * so they do not pile up across reactivations.
 */
using System;
using UnityEngine;

namespace TordaRo
{
	public class DeckViewMissionSelect : MonoBehaviour
	{
		public System.Action ButtonCloseTapped = delegate(){};

		/// <summary>
		/// The selection is only visual; resetSprites clears it on the next draw or the next tap.
		/// </summary>
		private string selectedSpriteName = "deck_button_green";
		private string normalSpriteName = "deck_button_purple";
		
		public tk2dUIItem btnMission1;
		public tk2dUIItem btnMission2;
		public tk2dUIItem btnMission3;
		
		public tk2dSprite btnImage1;
		public tk2dSprite btnImage2;
		public tk2dSprite btnImage3;
		
		public GameObject labelCoins1;
		public GameObject labelCoins2;
		public GameObject labelCoins3;
		
		public GameObject labelKokoro1;
		public GameObject labelKokoro2;
		public GameObject labelKokoro3;
		
		public GameObject labelTime1;
		public GameObject labelTime2;
		public GameObject labelTime3;
		
		public tk2dUIItem btnClose;
		
		private Character currentCharacter;
		/// <summary>
		/// Rows are missions 0 to 2 and columns are coins, kokoro and duration. drawView reads
		/// exactly these nine cells, so the table needs at least three rows and three columns.
		/// </summary>
		private int[,] arrayMissionsInfo;
		
		public bool viewEnabled;
		
		private void OnEnable()
		{
			Manager.Instance.user.CharacterInMission += CharacterInMission;
			btnClose.OnClick += ButtonCloseOnClick;
			
			btnMission1.OnClick += Mission1OnClick;
			btnMission2.OnClick += Mission2OnClick;
			btnMission3.OnClick += Mission3OnClick;
		}
		
		private void OnDisable()
		{
			Manager.Instance.user.CharacterInMission -= CharacterInMission;
			btnClose.OnClick -= ButtonCloseOnClick;
			
			btnMission1.OnClick -= Mission1OnClick;
			btnMission2.OnClick -= Mission2OnClick;
			btnMission3.OnClick -= Mission3OnClick;
		}
		
		public void Show()
		{
			// Drawn before the trigger so the labels hold the current character's values when the
			// panel animates in.
			drawView();
			viewEnabled = true;
			this.gameObject.GetComponent<Animator>().ResetTrigger("hide");
			this.gameObject.GetComponent<Animator>().SetTrigger("show");
		}
		
		public void Hide()
		{
			viewEnabled = false;
			this.gameObject.GetComponent<Animator>().ResetTrigger("show");
			this.gameObject.GetComponent<Animator>().SetTrigger("hide");
		}
		
		private void drawView()
		{
			resetSprites();
			
			// fetch current character
			currentCharacter = Manager.Instance.deck.GetCurrentCharacter();
			
			// fetch missions 
			arrayMissionsInfo = EconomyController.GetMissionForCharacter(currentCharacter.level);
			
			// coins labels
			labelCoins1.GetComponent<tk2dTextMesh>().text = "+"+arrayMissionsInfo[0,0].ToString();
			// Slot 2 reads row 1, column 0, with a plus prefix, so 150 shows as "+150".
			labelCoins2.GetComponent<tk2dTextMesh>().text = "+"+arrayMissionsInfo[1,0].ToString();
			labelCoins3.GetComponent<tk2dTextMesh>().text = "+"+arrayMissionsInfo[2,0].ToString();
			
			// kokoro labels
			labelKokoro1.GetComponent<tk2dTextMesh>().text = "+"+arrayMissionsInfo[0,1].ToString();
			labelKokoro2.GetComponent<tk2dTextMesh>().text = "+"+arrayMissionsInfo[1,1].ToString();
			labelKokoro3.GetComponent<tk2dTextMesh>().text = "+"+arrayMissionsInfo[2,1].ToString();
			
			// time labels
			labelTime1.GetComponent<tk2dTextMesh>().text = GameUtility.getTimeOutMinutes(arrayMissionsInfo[0,2]);
			// Durations here use getTimeOutMinutes, while the running mission panel formats its
			// remaining time with getTimeOutSeconds.
			labelTime2.GetComponent<tk2dTextMesh>().text = GameUtility.getTimeOutMinutes(arrayMissionsInfo[1,2]);
			labelTime3.GetComponent<tk2dTextMesh>().text = GameUtility.getTimeOutMinutes(arrayMissionsInfo[2,2]);
		}
		
		
		
		// ON CLICK MISSIONS
		private void Mission1OnClick()
		{
			// Needs Show to have run first, since currentCharacter is only assigned in drawView.
			resetSprites();
			btnImage1.SetSprite(selectedSpriteName);
			// The mission id sent is the slot number as a string, one above the row index used for
			// its labels.
			Manager.Instance.user.SendCharacterInMission(currentCharacter.idCharacter, "1");

		}
		private void Mission2OnClick()
		{
			resetSprites();
			btnImage2.SetSprite(selectedSpriteName);
			Manager.Instance.user.SendCharacterInMission(currentCharacter.idCharacter, "2");

		}
		private void Mission3OnClick()
		{
			resetSprites();
			btnImage3.SetSprite(selectedSpriteName);
			Manager.Instance.user.SendCharacterInMission(currentCharacter.idCharacter, "3");
		}
		
		private void ButtonCloseOnClick()
		{
			ButtonCloseTapped();
		}
		
		private void CharacterInMission()
		{
			Manager.Instance.media.PlayFXEffect("waiting");
		}
		
		private void resetSprites()
		{
			btnImage1.SetSprite(normalSpriteName);
			btnImage2.SetSprite(normalSpriteName);
			btnImage3.SetSprite(normalSpriteName);
		}
	}
}
