/*
 * Every frame this reads the deck's current character and fills the mission prize box with coin
 * and kokoro rewards. Once the timeout is zero or below it shows a collect button; until then it
 * shows a speed-up box with the crystal price and the remaining time. Both buttons send the same
 * mission prize request: the second argument is 0 to collect and 1 to speed up.
 */
using UnityEngine;

namespace TordaRo
{
	public class DeckViewMissionCurrent : MonoBehaviour
	{
		/// <summary>
		/// Refreshed in each Update, so the click handlers act on the character read in the last
		/// frame.
		/// </summary>
		private Character currentCharacter;
		public GetPrizeBoxPrefab getPrizeBox;
		public SpeedUpBoxPrefab speedupBox;
		
		public GameObject prizeBox;
		
		public tk2dTextMesh coinsPrize;
		public tk2dTextMesh kokoroPrize;
		public tk2dTextMesh timePrize;
		
		private void Start()
		{
			getPrizeBox.GetPrizeOnClick += GetPrizeOnClick;
			speedupBox.SpeedUpOnClick += SpeedUpOnClick;
		}
		
		private void Update()
		{
			currentCharacter = Manager.Instance.deck.GetCurrentCharacter();
			
			if(currentCharacter != null && currentCharacter.mission != null)
			{
				prizeBox.SetActive(true);
				
				coinsPrize.text = "+"+currentCharacter.mission.coinsPrize;
				kokoroPrize.text = "+"+currentCharacter.mission.kokoroPrize;
				
				if(currentCharacter.mission.timeout <= 0)
				{
					timePrize.text = "READY!";
					getPrizeBox.gameObject.SetActive(true);
					speedupBox.gameObject.SetActive(false);
				}
				else
				{
					speedupBox.gameObject.SetActive(true);
					getPrizeBox.gameObject.SetActive(false);
					
					int howManyCrystal = EconomyController.GetHowManyCrystalForSpeedUp(currentCharacter.mission.timeout);
					string timeString = GameUtility.getTimeOutSeconds(currentCharacter.mission.timeout);
					speedupBox.SetBox(howManyCrystal, timeString);
					timePrize.text = timeString;
				}
			}
			else
			{
				getPrizeBox.gameObject.SetActive(false);
				speedupBox.gameObject.SetActive(false);
				
				prizeBox.SetActive(false);
			}
		}
		
		private void GetPrizeOnClick()
		{
			// Only the mission is null-checked, so an Update must already have assigned
			// currentCharacter.
			if(currentCharacter.mission != null)
			{
				Manager.Instance.user.GetMissionPrize(currentCharacter.mission.idUserMission, 0);
			}
		}
		
		private void SpeedUpOnClick()
		{
			if(currentCharacter.mission != null)
			{
				Manager.Instance.user.GetMissionPrize(currentCharacter.mission.idUserMission, 1);
			}
		}
	}
}
