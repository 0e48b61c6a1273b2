/*
 * Fills a row of deck card icons from a list of characters or dorlavos and passes icon taps on
 * through CardTapped. Each Set...Menu call first resets every icon and unhooks its tap handler. It
 * then splits the slots into three bands: filled slots, open slots up to the XP-based limit, and
 * locked slots. The ...CardSelected methods then highlight the icon whose item id matches and
 * unhighlight the other filled icons.
 */
using UnityEngine;
using System.Collections;
using System;

namespace TordaRo
{
	public class DeckNavigationMenu : MonoBehaviour 
	{
		/// <summary>
		/// Must hold at least 20 icons, because both Set...Menu methods index slots 0 to 19
		/// directly.
		/// </summary>
		public DeckCardNavigatorPrefab[] cardIconsArray;
		
		private ArrayList characterCardList;
		
		/// <summary>
		/// Starts as an empty lambda, so invoking it with no subscribers does not throw.
		/// </summary>
		public Action<int> CardTapped = (int idCard) => {}; 
		
		void ItemClicked(int idCard)
		{
			CardTapped(idCard);
		}
				
		public void ResetNavigationMenu()
		{
			foreach(DeckCardNavigatorPrefab card in cardIconsArray)
			{
				// The handler is removed here because the Set...Menu methods add it again; if it
				// were added twice, one tap would raise CardTapped twice. Removing a handler that
				// is not attached does nothing.
				card.CardTapped -= ItemClicked;	
				card.ResetCard();
			}
		}
		
		// character menu
		public void SetNavigationCharacterMenu(ArrayList list)
		{					
			ResetNavigationMenu();
			
			int countListCharacter = list.Count;
			int countCardAvailable = EconomyController.GetHowManyCharacterInDeck(Singleton<Manager>.Instance.user.getXp());
			
			// Example: 3 characters and a slot limit of 5 give characters in slots 0-2, open slots
			// 3-4 and locked slots 5-19. Locked slots get no tap handler. A list longer than the
			// limit still shows every item, because the first branch is tested first.
			for(int i=0; i<20; i++)
			{
				if(i < countListCharacter)
				{
					cardIconsArray[i].SetCharacter(list[i] as Character);
					cardIconsArray[i].CardTapped += ItemClicked;				
				}
				else if(i < countCardAvailable)
				{
					cardIconsArray[i].SetCardAvailable();
					cardIconsArray[i].CardTapped += ItemClicked;				
				}
				else
				{
					cardIconsArray[i].SetCardLocked();
				}
			}
		}
		
		public void SetNavigationCharacterCardSelected(Character c)
		{
			foreach(DeckCardNavigatorPrefab card in cardIconsArray)
			{
				// Icons with no character, such as open or locked slots, are left untouched.
				if(card.GetCharacter() != null)
				{
					if(card.GetCharacter().idCharacter == c.idCharacter )
					{
						card.SetCardSelected();						
					}
					else
					{
						card.UnselectCard();
					}	
				}
			}
		}
		
		// dorlavo menu
		public void SetNavigationDorlavoMenu(ArrayList list)
		{					
			ResetNavigationMenu();
			
			int countListDorlavo = list.Count;
			int countCardAvailable = EconomyController.GetHowManyCharacterInDeck(Singleton<Manager>.Instance.user.getXp());
			
			for(int i=0; i<20; i++)
			{
				if(i < countListDorlavo)
				{
					cardIconsArray[i].SetDorlavo(list[i] as Dorlavo);
					cardIconsArray[i].CardTapped += ItemClicked;				
				}
				else if(i < countCardAvailable)
				{
					cardIconsArray[i].SetCardAvailable();
					cardIconsArray[i].CardTapped += ItemClicked;				
				}
				else
				{
					cardIconsArray[i].SetCardLocked();
				}
			}
		}
		public void SetNavigationDorlavoCardSelected(Dorlavo d)
		{
			foreach(DeckCardNavigatorPrefab card in cardIconsArray)
			{
				// Matches on idUserDorlavo, the same id that
				// DeckSceneController.GetDorlavoByIdInDeck searches on.
				if(card.GetDorlavo() != null)
				{
					if(card.GetDorlavo().idUserDorlavo == d.idUserDorlavo)
					{
						card.SetCardSelected();						
					}
					else
					{
						card.UnselectCard();
					}	
				}
			}
		}
	}
	
}
