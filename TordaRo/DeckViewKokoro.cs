/*
 * Lists the user's kokoro cards in a two-row scrollable grid and applies a tapped card to the
 * current character. Redraws are deferred: enabling, Show and the applied and error events only
 * set updateAvailable. The next Update then rebuilds the grid once, destroying the previous card
 * objects first. The market button appears only when the user has no cards.
 */
using UnityEngine;
using System.Collections;
using SimpleJSON;

using System;

namespace TordaRo
{
	public class DeckViewKokoro : MonoBehaviour 
	{
		public GameObject kokoroCardExtendPrefab;
		public GameObject kokoroCardLayer;
		public tk2dUIScrollableArea scroll;
		public tk2dTextMesh kokoroValue;
		public Character currentCharacter;
		public tk2dUIItem btnClose;
		
		
		private ArrayList skillCardOnView = new ArrayList();
		
		private ArrayList skillCardArray;
		
		/// <summary>
		/// Lets several redraw requests made within one frame collapse into a single DrawView.
		/// </summary>
		private bool updateAvailable;
		
		public Action KokoroViewClose = () => { };
		
		public tk2dUIItem moreCards;
				
		public bool viewEnabled;
		
		void OnEnable()
		{
			Singleton<Manager>.Instance.user.KokoroCardApplied += KokoroCardApplied;
			Singleton<Manager>.Instance.user.KokoroCardAppliedError += KokoroCArdAppliedError;
			
			moreCards.OnClick += GoToMarket;
			btnClose.OnClick += ButtonCloseOnClick;
			
			updateAvailable = true;
		}
		
		void OnDisable()
		{			
			Singleton<Manager>.Instance.user.KokoroCardApplied -= KokoroCardApplied;
			Singleton<Manager>.Instance.user.KokoroCardAppliedError -= KokoroCArdAppliedError;
			
			moreCards.OnClick -= GoToMarket;
			btnClose.OnClick -= ButtonCloseOnClick;
			
			viewEnabled = false;
		}
		
		void Update() 
		{
			if(updateAvailable)
			{	
				updateAvailable = false;
				DrawView();
			}
		}
		
		public void Show()
		{
			updateAvailable = true;
			viewEnabled = true;
			
			GetComponent<Animator>().ResetTrigger("hide");
			GetComponent<Animator>().SetTrigger("show");
		}
		
		public void Hide()
		{
			viewEnabled = false;
			
			GetComponent<Animator>().ResetTrigger("show");
			GetComponent<Animator>().SetTrigger("hide");
		}
		
		void DrawView()
		{
			CleanView();
			
			skillCardArray = Singleton<Manager>.Instance.user.getAllUserSkillCars();
			currentCharacter = Singleton<Manager>.Instance.deck.GetCurrentCharacter();
			// Shows "skillContainer/limit", where the limit is taken from the character's level.
			kokoroValue.text = currentCharacter.skillContainer + "/" + EconomyController.GetLevelContainer(currentCharacter.level);

			if(skillCardArray.Count == 0)
			{
				moreCards.gameObject.SetActive(true);
			}
			else
			{
				moreCards.gameObject.SetActive(false);
			}
			
			for(int i = 0; i < skillCardArray.Count; i++)
			{
				GameObject skillCardPeS = Instantiate(kokoroCardExtendPrefab) as GameObject;
				KokoroCardExtend skillCard = skillCardPeS.GetComponent<KokoroCardExtend>();
				
				skillCardPeS.transform.parent = kokoroCardLayer.transform;
				skillCardPeS.transform.localScale = new Vector3(0.9f, 0.9f, 1f);
				// Each column holds two cards: column = i/2 and row = i%2. For example, i=0 goes
				// to (-270, 235) and i=3 goes to (-120, 20).
				skillCardPeS.transform.localPosition = new Vector3(150 * Mathf.Floor(i/2) - 270, -215 * (i%2) + 235, 0);
				
				skillCardPeS.SetActive(true);

  				skillCard.SetKokoroJson(skillCardArray[i] as JSONNode);
				// Every card instance gets its own click handler; these instances are destroyed on
				// the next redraw.
				skillCardPeS.GetComponent<tk2dUIItem>().OnClickUIItem += KokoroPrefabOnClick;
				
				skillCardOnView.Add(skillCardPeS);
			}
			
			// Each column adds 150: 5 cards give 2×150, plus 150 for the odd column, making 450.
			scroll.ContentLength = (skillCardOnView.Count / 2) * 150;
			if(skillCardOnView.Count % 2 != 0) 
			{
				scroll.ContentLength += 150;
			}
		}
		
		void GoToMarket()
		{
			Singleton<Manager>.Instance.LoadSceneAsync("Market");
		}
		
		void KokoroPrefabOnClick(tk2dUIItem itemSelected)
		{
			KokoroCardExtend skill = itemSelected.GetComponent<KokoroCardExtend>();
			
			Singleton<Manager>.Instance.media.PlayFXEffect("energy");
			
			// Passes the card id minus one. The result comes back through KokoroCardApplied or its
			// error event, and either one schedules a redraw.
			Singleton<Manager>.Instance.user.UseKokoroForCharacter(currentCharacter.idCharacter, skill.GetKokoroCardId()-1);
		}
		
		void ButtonCloseOnClick()
		{
			KokoroViewClose();
		}
		
		void KokoroCardApplied()
		{
			updateAvailable = true;
		}
		
		void KokoroCArdAppliedError()
		{
			updateAvailable = true;
		}
		
		void CleanView()
		{
			foreach(GameObject go in skillCardOnView)
			{
				// Unity destroys these objects at the end of the frame; clearing the list stops
				// them from being destroyed twice.
				Destroy(go);
			}
			
			skillCardOnView.Clear();
		}
		
	}
}
