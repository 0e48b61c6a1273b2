/*
 * Holds the user's deck characters and dorlavos, each with a cursor, and answers first, current,
 * next, previous and by-id requests against them. Awake fetches both lists from the shared user.
 * The handlers hooked in OnEnable fetch them again whenever the user raises one of those events.
 * Most handlers then raise ControllerUpdated, while mission and production ends raise
 * ControllerUpdateMission. Stepping past either end returns a new, empty Character or Dorlavo as
 * an open slot while the deck holds fewer cards than the XP-based limit; otherwise the cursor
 * wraps around.
 */
using UnityEngine;
using System.Collections;
using System;

namespace TordaRo
{
	public class DeckSceneController : MonoBehaviour 
	{
		
		private ArrayList deckCharacterList;
		private ArrayList deckDorlavoList;
		
		/// <summary>
		/// Only navigation and the by-id lookups move these cursors; refetching a list leaves them
		/// where they are.
		/// </summary>
		private int currentCharacterIndex;
		private int currentDorlavoIndex;
		
		/// <summary>
		/// Empty lambdas, so raising either action with no listeners is harmless.
		/// </summary>
		public Action ControllerUpdated = () => {};
		public Action ControllerUpdateMission = () => {};
		
		void Awake()
		{
			// Awake runs before OnEnable, so both lists exist before any user event can refetch
			// them.
			deckCharacterList = Singleton<Manager>.Instance.user.GetCharactersInDeck();
			deckDorlavoList = Singleton<Manager>.Instance.user.GetDengensInDeck();
			
			currentCharacterIndex = 0;
			currentDorlavoIndex = 0;
		}
				
		void OnEnable()
		{
			// Every handler added here is removed in OnDisable, so a disabled controller gets no
			// user events.
			Singleton<Manager>.Instance.user.CharacterInMission += CharacterInMission;
			Singleton<Manager>.Instance.user.CharacterGetPrize += CharacterGetPrize;
			Singleton<Manager>.Instance.user.KokoroCardApplied += KokoroCardApplied;
			
			Singleton<Manager>.Instance.user.CharacteCardEvolved += CharacteCardEvolved;
			Singleton<Manager>.Instance.user.KokoroCardAppliedError += CharacterCardEvolvedError;
			
			Singleton<Manager>.Instance.user.ItemForged += ItemForged;
			Singleton<Manager>.Instance.user.ItemInForge += UserForgeItem;
			
			Singleton<Manager>.Instance.user.DorlavoCardRenewed += DorlavoCardRenewed;
			Singleton<Manager>.Instance.user.DorlavoCardRenewedError += DorlavoCardRenewedError;
			
			Singleton<Manager>.Instance.user.MissionEnd += MissionEndEvent;
			Singleton<Manager>.Instance.user.ProductionEnd += ProductionEndEvent;
			
			Singleton<Manager>.Instance.user.DeckUpdated += DeckUpdated;
		}
		
		void OnDisable()
		{
			Singleton<Manager>.Instance.user.CharacterInMission -= CharacterInMission;
			Singleton<Manager>.Instance.user.CharacterGetPrize -= CharacterGetPrize;
			Singleton<Manager>.Instance.user.KokoroCardApplied -= KokoroCardApplied;
			
			Singleton<Manager>.Instance.user.CharacteCardEvolved -= CharacteCardEvolved;
			Singleton<Manager>.Instance.user.KokoroCardAppliedError -= CharacterCardEvolvedError;
						
			Singleton<Manager>.Instance.user.ItemForged -= ItemForged;
			Singleton<Manager>.Instance.user.ItemInForge -= UserForgeItem;
			
			Singleton<Manager>.Instance.user.DorlavoCardRenewed -= DorlavoCardRenewed;
			Singleton<Manager>.Instance.user.DorlavoCardRenewedError -= DorlavoCardRenewedError;
						
			Singleton<Manager>.Instance.user.MissionEnd -= MissionEndEvent;
			Singleton<Manager>.Instance.user.ProductionEnd -= ProductionEndEvent;
			
			Singleton<Manager>.Instance.user.DeckUpdated -= DeckUpdated;
		}
		
		// getters for Character
		public ArrayList GetCharacterList()
		{
			return this.deckCharacterList;
		}
		
		public Character GetFirstCharacterInDeck()
		{
			// Throws ArgumentOutOfRangeException when the deck has no characters.
			return this.deckCharacterList[0] as Character;			
		}
		
		public Character GetCurrentCharacterInDeck()
		{
			return this.deckCharacterList[currentCharacterIndex] as Character;
		}
		
		/// <summary>
		/// Example with 3 characters and a limit of 5: the cursor moves 0→1→2, and the next call
		/// returns a new Character without moving, so further calls keep returning that open slot.
		/// With 5 characters and a limit of 5, the cursor wraps from 4 to 0 instead.
		/// </summary>
		public Character GetNextCharacterInDeck()
		{
			int maxCardsOnDeck = EconomyController.GetHowManyCharacterInDeck(Singleton<Manager>.Instance.user.getXp());
			
			if(currentCharacterIndex < deckCharacterList.Count - 1)
			{
				currentCharacterIndex++;
			}
			else
			{
				if(currentCharacterIndex <= deckCharacterList.Count && deckCharacterList.Count < maxCardsOnDeck)
				{
					return new Character();
				}
				else 
				{
					currentCharacterIndex = 0;
				}
			}
			return deckCharacterList[currentCharacterIndex] as Character;
		}
		
		/// <summary>
		/// At index 0 with fewer cards than the limit, returns an open-slot Character and leaves
		/// the cursor at 0. Otherwise it wraps to the last card, for example 0 → 4 with five cards.
		/// </summary>
		public Character GetPreviousCharacterInDeck()
		{
			int maxCardsOnDeck = EconomyController.GetHowManyCharacterInDeck(Singleton<Manager>.Instance.user.getXp());
			
			if(currentCharacterIndex > 0)
			{
				currentCharacterIndex--;
			}
			else
			{
				if(currentCharacterIndex <= 0 && deckCharacterList.Count < maxCardsOnDeck)
				{
					return new Character();
				}
				else 
				{
					currentCharacterIndex = deckCharacterList.Count-1;
				}
			}
			return deckCharacterList[currentCharacterIndex] as Character;
		}
		
		/// <summary>
		/// Linear search that stops at the first match and moves the cursor there, so the next and
		/// previous calls continue from the found card. Returns null and leaves the cursor
		/// unchanged when no card matches.
		/// </summary>
		public Character GetCharacterByIdInDeck(int idCharacter)
		{
			int size = deckCharacterList.Count;
			
			for(int i=0; i<size; i++)
			{
				if((deckCharacterList[i] as Character).idCharacter == idCharacter)
				{
					currentCharacterIndex = i;
					return deckCharacterList[i] as Character;
				}
			}
			
			return null;
		}
		
		// getters for Dorlavo
		public ArrayList GetDorlavoList()
		{
			return this.deckDorlavoList;
		}
		
		public Dorlavo GetFirstDorlavoInDeck()
		{
			return this.deckDorlavoList[0] as Dorlavo;
		}
		
		public Dorlavo GetCurrentDorlavoInDeck()
		{
			return this.deckDorlavoList[currentDorlavoIndex] as Dorlavo;
		}
		
		public Dorlavo GetNextDorlavoInDeck()
		{
			// Dorlavo navigation uses the character XP limit as its slot count.
			int maxCardsOnDeck = EconomyController.GetHowManyCharacterInDeck(Singleton<Manager>.Instance.user.getXp());
			
			// Same stepping and open-slot rules as GetNextCharacterInDeck, applied to the dorlavo
			// cursor.
			if(currentDorlavoIndex < deckDorlavoList.Count - 1)
			{
				currentDorlavoIndex++;
			}
			else
			{
				if(currentDorlavoIndex <= deckDorlavoList.Count && deckDorlavoList.Count < maxCardsOnDeck)
				{
					return new Dorlavo();
				}
				else 
				{
					currentDorlavoIndex = 0;
				}
			}
			return deckDorlavoList[currentDorlavoIndex] as Dorlavo;
		}
		
		public Dorlavo GetPreviousDorlavoInDeck()
		{
			int maxCardsOnDeck = EconomyController.GetHowManyCharacterInDeck(Singleton<Manager>.Instance.user.getXp());
			
			if(currentDorlavoIndex > 0)
			{
				currentDorlavoIndex--;
			}
			else
			{
				if(currentDorlavoIndex <= 0 && deckDorlavoList.Count < maxCardsOnDeck)
				{
					return new Dorlavo();
				}
				else 
				{
					currentDorlavoIndex = deckDorlavoList.Count-1;
				}
			}
			return deckDorlavoList[currentDorlavoIndex] as Dorlavo;
		}
		
		public Dorlavo GetDorlavoByIdInDeck(int idDorlavo)
		{
			int size = deckDorlavoList.Count;
			
			for(int i=0; i<size; i++)
			{
				// Compares idUserDorlavo against the argument.
				if((deckDorlavoList[i] as Dorlavo).idUserDorlavo == idDorlavo)
				{
					currentDorlavoIndex = i;
					return deckDorlavoList[i] as Dorlavo;
				}
			}
			
			return null;
		}
		
		private void CharacterInMission()
		{
			deckCharacterList = Singleton<Manager>.Instance.user.GetCharactersInDeck();			
			ControllerUpdated();
		}
		
		private void CharacterGetPrize(int idCharacter)
		{
			deckCharacterList = Singleton<Manager>.Instance.user.GetCharactersInDeck();			
			ControllerUpdated();
		}
				
		private void KokoroCardApplied()
		{
			deckCharacterList = Singleton<Manager>.Instance.user.GetCharactersInDeck();
			// The level comes from the deck manager's current character, not from this
			// controller's cursor.
			int maxCardsOnDeck = EconomyController.GetLevelContainer(Singleton<Manager>.Instance.deck.GetCurrentCharacter().level);
			// Listeners are told only when skillContainer equals the level container value;
			// otherwise the list is refreshed silently.
			if(Singleton<Manager>.Instance.deck.GetCurrentCharacter().skillContainer == maxCardsOnDeck)
				ControllerUpdated();
		}
		
		private void CharacteCardEvolved(int idCharacter)
		{
			deckCharacterList = Singleton<Manager>.Instance.user.GetCharactersInDeck();
			ControllerUpdated();
		}
		
		private void CharacterCardEvolvedError()
		{
			// Refreshes the list without raising ControllerUpdated.
			deckCharacterList = Singleton<Manager>.Instance.user.GetCharactersInDeck();
		}
		
		private void UserForgeItem()
		{
			deckCharacterList = Singleton<Manager>.Instance.user.GetCharactersInDeck();
			ControllerUpdated();
		}
		
		private void ItemForged(int idPiece)
		{
			// Stored before ControllerUpdated fires, so DeckViewCharacter.SetCharacter can read a
			// nonzero forged piece and reopen the forge view.
			Singleton<Manager>.Instance.deck.SetForgedPiece(idPiece);
			
			deckCharacterList = Singleton<Manager>.Instance.user.GetCharactersInDeck();
			ControllerUpdated();
		}
		
		private void DorlavoCardRenewed()
		{
			deckDorlavoList = Singleton<Manager>.Instance.user.GetDengensInDeck();
			ControllerUpdated();
		}
		
		private void DorlavoCardRenewedError()
		{
			// Refreshes the dorlavos without raising ControllerUpdated.
			deckDorlavoList = Singleton<Manager>.Instance.user.GetDengensInDeck();
		}
		
		private void MissionEndEvent()
		{
			deckCharacterList = Singleton<Manager>.Instance.user.GetCharactersInDeck();
			// Raises ControllerUpdateMission instead of ControllerUpdated, so mission and
			// production listeners are kept separate from general deck listeners.
			ControllerUpdateMission();
		}
		
		private void ProductionEndEvent()
		{
			deckCharacterList = Singleton<Manager>.Instance.user.GetCharactersInDeck();
			ControllerUpdateMission();
		}
		
		private void DeckUpdated()
		{
			deckCharacterList = Singleton<Manager>.Instance.user.GetCharactersInDeck();
			// Refreshes both lists, since a deck change can affect either one.
			deckDorlavoList = Singleton<Manager>.Instance.user.GetDengensInDeck();
			ControllerUpdated();
		}
		
	}
}
