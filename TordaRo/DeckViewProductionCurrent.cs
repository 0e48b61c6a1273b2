/*
 * Every frame this reads the deck's current character. It shows a claim box once the production
 * timeout is zero or below, or otherwise a speed-up box priced by EconomyController with the
 * remaining time; with no production both are hidden. Both buttons request the produced item for
 * that character, passing 0 to claim and 1 to speed up.
 */
using UnityEngine;

namespace TordaRo
{
	public class DeckViewProductionCurrent : MonoBehaviour
	{
		private Character currentCharacter;
		
		public GetPrizeBoxPrefab prizeBox;
		public SpeedUpBoxPrefab speedupBox;
		
		
		private void Start()
		{
			prizeBox.GetPrizeOnClick += GetPrizeOnClick;
			speedupBox.SpeedUpOnClick += SpeedUpOnClick;
		}
		
		private void Update()
		{
			currentCharacter = Manager.Instance.deck.GetCurrentCharacter();
			
			// Unlike the mission panel, the character itself is not null-checked, so a current
			// character must be set while this view is active.
			if(currentCharacter.production != null)
			{
				if(currentCharacter.production.timeout <= 0)
				{
					speedupBox.gameObject.SetActive(false);
					prizeBox.gameObject.SetActive(true);
				}
				else
				{
					speedupBox.gameObject.SetActive(true);
					prizeBox.gameObject.SetActive(false);
					
					int howManyCrystal = EconomyController.GetHowManyCrystalForSpeedUp(currentCharacter.production.timeout);
					string timeString = GameUtility.getTimeOutSeconds(currentCharacter.production.timeout);
					
					speedupBox.SetBox(howManyCrystal, timeString);
				}
			}
			else
			{
				prizeBox.gameObject.SetActive(false);
				speedupBox.gameObject.SetActive(false);
			}
		}
		
		private void GetPrizeOnClick()
		{
			if(currentCharacter.production != null)
			{
				Manager.Instance.user.GetNewItem(currentCharacter.production.idItemProduction, 0, currentCharacter.idCharacter);
			}
		}
		
		private void SpeedUpOnClick()
		{
			if(currentCharacter.production != null)
			{
				Manager.Instance.user.GetNewItem(currentCharacter.production.idItemProduction, 1, currentCharacter.idCharacter);
			}
		}
	}
}
