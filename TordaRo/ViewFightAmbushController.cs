/*
 * Runs an ambush fight screen in three stages: discarding cards, playing rounds, and showing
 * rewards. OnEnable subscribes to the shared fight controller's FightDataReady and FightDataError
 * events and asks it for the fight intro. Each FightDataReady reply calls DrawScenes, which hides
 * every stage and redraws one of them from nextScene and from the controller's round flags.
 * Placing a card on the field, starting a round and finishing the round animations each call back
 * into the controller, whose next reply redraws the screen. When the controller reports the fight
 * finished, a chain of reward popups ends by loading the FightLog scene.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Collections.Generic;
using SimpleJSON;
using Holoville.HOTween;
using Holoville.HOTween.Plugins;

namespace TordaRo
{
	public class ViewFightAmbushController : MonoBehaviour
	{
		/// <summary>
		/// Taken from this GameObject in Start and muted or unmuted from the media settings; during
		/// the fight it plays a clip chosen by the controller and is stopped in OnDisable.
		/// </summary>
		private AudioSource fightThemeMusic;
		//POPUP
		public GameObject popupLeaveFight;
		public tk2dUIItem buttonYes;
		public tk2dUIItem buttoNo;
		
		//DECK
		public GameObject[] userCards;
		/// <summary>
		/// Transform of the raised character card, passed to the field hex so the card can move
		/// there; ResetCardPositionSceneFight clears it.
		/// </summary>
		private Transform cardSelected;
		/// <summary>
		/// Same layout as userCards: element 0 is the opponent hand container and elements 1 to 5
		/// are its cards.
		/// </summary>
		public GameObject[] oppCards;
		
		/// <summary>
		/// Dorlavo hand with the same container-plus-five-slots layout as userCards.
		/// </summary>
		public GameObject[] userDengens;
		private Transform dorlavoSelected;
		
		//SCENE_1 SCENE_2
		public GameObject[] sceneDiscard;
		/// <summary>
		/// Count of cards currently marked for discard; CardDiscardOnClick caps it and
		/// DeleteSceneDiscard sets it back to zero.
		/// </summary>
		private int numCardDiscarded;
		/// <summary>
		/// Picks the stage DrawScenes draws: 1 for discard, 2 for fight. Only
		/// DiscardOkButtonOnClick changes it, and only to 2.
		/// </summary>
		private int nextScene;
		
		//SCENE_3
		public GameObject[] sceneFight;
		/// <summary>
		/// True once the user has placed a character this round; it blocks another placement until
		/// DeleteSceneFight clears it.
		/// </summary>
		private bool cardOnField;
		private bool dorlavoOnField;
		private FightAmbushController controller;
		
		/// <summary>
		/// Element 0 is the result root, 1 the fight result popup, 2 the crystal reward popup and 3
		/// the kokoro reward popup.
		/// </summary>
		public GameObject[] sceneResult;

		private void Start ()
		{
			// Starting at 1 makes the first data reply draw the discard stage.
			nextScene = 1;
			numCardDiscarded = 0;
			Manager.Instance.SetPreviusScene("FightAmbush");

			//popup
			popupLeaveFight.SetActive(false);
			buttonYes.OnClickUIItem += PopupLeaveYesOnClick;
			buttoNo.OnClickUIItem += PopupLeaveNoOnClick;

			fightThemeMusic = this.gameObject.GetComponent<AudioSource>();
			// The stored music volume is kept as a string preference and parsed by the media
			// helper.
			fightThemeMusic.volume = Manager.Instance.media.ParseVolume(PlayerPrefs.GetString("volume-music"));
			if (Manager.Instance.media.MusicIsActive ()) {
				fightThemeMusic.mute = false;
			} else {
				fightThemeMusic.mute = true;
			}
		}
		
		private void OnEnable ()
		{
			// The handlers are added before the request, so the intro reply reaches
			// FightDataReady.
			controller = Manager.Instance.fightAmbush;
			controller.FightDataReady += FightDataReady;
			controller.FightDataError += FightDataError;
			controller.GetFightIntro ();
		}
		
		private void OnDisable ()
		{
			// Removing the handlers stops later controller replies from redrawing this view after
			// it has been disabled.
			controller.FightDataReady -= FightDataReady;
			controller.FightDataError -= FightDataError;
			// final theme
			fightThemeMusic.Stop();
			Manager.Instance.media.PlayMusic();

		}

		private void PopupLeaveYesOnClick (tk2dUIItem itemSelected)
		{
			Manager.Instance.LoadSceneAsync ("FightLog");
		}
		
		private void PopupLeaveNoOnClick (tk2dUIItem itemSelected)
		{
			popupLeaveFight.SetActive (false);
		}

		/// <summary>
		/// The back button opens the leave popup only when no global popup is open, the leave popup
		/// is not already shown, and the result stage is hidden.
		/// </summary>
		private void Update ()
		{
			if (Manager.Instance.BackButtonPressed ())
			{
				if (!Manager.Instance.popup.isPopupOpened () && !popupLeaveFight.activeSelf && !sceneResult[0].activeSelf)
				{
					popupLeaveFight.SetActive (true);
				}
			}
		}
		
		/// <summary>
		/// Hides every stage root and the hand so that each draw shows only what it needs.
		/// </summary>
		private void ResetScene ()
		{
			sceneDiscard [0].SetActive (false);
			sceneFight [0].SetActive (false);
			sceneResult[0].SetActive (false);
			
			userCards [0].SetActive (false);
		}

		/// <summary>
		/// Runs on every controller reply; any nextScene value other than 1 or 2 leaves the screen
		/// blank after the reset.
		/// </summary>
		public void DrawScenes ()
		{
			ResetScene ();
			switch (nextScene) {
				case 1:
					DrawSceneDiscard ();
					break;
				case 2:
					DrawSceneFight ();
					break;
			}
		}

		private void FightDataReady ()
		{
			DrawScenes ();
		}

		/// <summary>
		/// Errors are only logged, so the screen keeps whatever it last drew.
		/// </summary>
		private void FightDataError (string error)
		{
			Debug.Log (error);
		}

		//Discard Scene
		private void DrawSceneDiscard ()
		{
			// Fills the discard slots from the deck and shows the OK button after a delay.
			// DeleteSceneDiscard runs first so handlers from an earlier draw are removed before
			// new ones are added.
			sceneDiscard [1].GetComponent<tk2dTextMesh> ().text = LanguageManager.Instance.GetTextValue ("Fight.ambush.discard.btnDiscardDone");
			DeleteSceneDiscard ();

			//Draw card user
			JSONNode cards = controller.GetDeckCharacterP1Data ();
			// Deck entry i fills slot i + 1, and realTag keeps the deck index i, which is later
			// sent as the discard id; the deck data must not hold more entries than there are
			// slots.
			for (int i = 0; i < cards.Count; i ++) {
				FightCardExtend fc1 = userCards [i + 1].GetComponent<FightCardExtend> ();
				fc1.cardItem.character = Manager.Instance.user.GetCharacter (cards [i].AsInt);
				fc1.realTag = i;
				userCards [i + 1].GetComponent<tk2dUIItem> ().OnClickUIItem += CardDiscardOnClick;
			}
			// The OK button starts hidden and ShowDiscardButton reveals it 1.5 seconds later.
			sceneDiscard [3].SetActive (false);

			sceneDiscard [3].GetComponent<tk2dUIItem> ().OnClickUIItem += DiscardOkButtonOnClick;
		
			StartCoroutine (ShowDiscardButton());
			userCards [0].SetActive (true);
			sceneDiscard [0].SetActive (true);
		}
		
		private IEnumerator ShowDiscardButton ()
		{
			yield return new WaitForSeconds (1.5f);
			sceneDiscard[3].SetActive(true);
		}

		/// <summary>
		/// Toggles a card's discard mark. A new mark is allowed only while the count stays under
		/// both the deck size for the user's XP minus 5 and the current energy. For example, a deck
		/// size of 7 with energy 1 gives a limit of min(2, 1) = 1, so a second card click is
		/// ignored.
		/// </summary>
		private void CardDiscardOnClick (tk2dUIItem itemSelected)
		{
			FightCardExtend fc1 = itemSelected.GetComponent<FightCardExtend>();
			if (fc1.isCardSelected ()) {
				numCardDiscarded --;
				fc1.SetCardSelected ();
			} else {
				if (numCardDiscarded < (EconomyController.GetHowManyCharacterInDeck(Manager.Instance.user.getXp()) - 5) && numCardDiscarded < Manager.Instance.user.getCurrentEnergy()) {
					numCardDiscarded ++;
					fc1.SetCardSelected ();
				}
			}
			// With a nonzero count the label shows the discard text followed by the count; at zero
			// it falls back to the done text.
			if (numCardDiscarded != 0) { 
				sceneDiscard [1].GetComponent<tk2dTextMesh> ().text = LanguageManager.Instance.GetTextValue ("Fight.ambush.discard.btnDiscard") + "         " + numCardDiscarded.ToString();
				sceneDiscard [2].SetActive (true);
			} else {
				sceneDiscard [1].GetComponent<tk2dTextMesh> ().text = LanguageManager.Instance.GetTextValue ("Fight.ambush.discard.btnDiscardDone");
				sceneDiscard [2].SetActive (false);
			}
		}
		
		/// <summary>
		/// Collects the realTag of every marked slot; error becomes true as soon as one card is
		/// marked. nextScene is set to 2 before either branch, so a discard reply and a direct
		/// redraw both lead to the fight stage.
		/// </summary>
		private void DiscardOkButtonOnClick (tk2dUIItem itemSelected)
		{
			ArrayList idsCard = new ArrayList ();
			bool error = false;
			for (int i = 0; i < 5; i ++) {
				FightCardExtend fc1 = userCards [i + 1].GetComponent<FightCardExtend> ();
				if (fc1.isCardSelected ()) {
					idsCard.Add (fc1.realTag);
					error = true;
				}
			}
			nextScene = 2;
			// With cards marked, the fight stage is drawn only when the controller answers the
			// discard request; with none marked, it is drawn at once.
			if (error) {
				controller.GetFightDiscard (idsCard);
				DeleteSceneDiscard ();
			} else {
				DeleteSceneDiscard ();
				DrawScenes ();
			}
		}
		
		/// <summary>
		/// Undoes DrawSceneDiscard: it removes the click handlers, clears every mark, resets the
		/// count and label, and hides the stage.
		/// </summary>
		private void DeleteSceneDiscard ()
		{
			for (int i = 0; i < 5; i ++) {
				userCards [i + 1].GetComponent<tk2dUIItem> ().OnClickUIItem -= CardDiscardOnClick;
				userCards [i + 1].GetComponent<FightCardExtend> ().DeselectCard ();
			}
			numCardDiscarded = 0;
			sceneDiscard [3].GetComponent<tk2dUIItem> ().OnClickUIItem -= DiscardOkButtonOnClick;
			sceneDiscard [1].GetComponent<tk2dTextMesh> ().text = LanguageManager.Instance.GetTextValue ("Fight.ambush.discard.btnDiscardDone");
			sceneDiscard [2].SetActive (false);
			userCards [0].SetActive (false);
			sceneDiscard [0].SetActive (false);
		}
		
		//Fight Scene
		private void DeleteSceneFight ()
		{
			// Resets the per-round state before the user picks a card. The banner is scaled to
			// zero, the start button and instructions are hidden, both hexes are cleared, and the
			// opponent character card that ShowContinueButton hid is shown again.
			Manager.Instance.HideTopBar ();
			cardOnField = false;
			dorlavoOnField = false;
			sceneFight [3].GetComponent<tk2dUIItem> ().OnClickUIItem -= ExagonOnClick;
			sceneFight [5].GetComponent<tk2dUIItem> ().OnClickUIItem -= StartFightOnClick;
			sceneFight [6].transform.localScale = new Vector3 (0, 0, 1);
			sceneFight [8].SetActive (false);
			sceneFight [5].SetActive (false);
			sceneFight [2].GetComponent<FightExagonAmbush> ().ResetExagon ();
			sceneFight [2].GetComponent<FightExagonAmbush> ().characterCard.SetActive (true);
			sceneFight [3].GetComponent<FightExagonAmbush> ().ResetExagon ();
		}
		
		/// <summary>
		/// Chooses among three states from the controller flags: round begun (show the opponent's
		/// card and maybe the start button), round ended (reveal and animate), or otherwise a new
		/// round of selection. The block for a fight that has not begun wires the drag handlers and
		/// switches to the fight theme.
		/// </summary>
		private void DrawSceneFight ()
		{
			if (!controller.isFightBegin) {
				PrepareCardsToFight ();
				PrepareDorlavoToFight ();
				Manager.Instance.media.StopMusic();
				// The clip path is "music/fight-theme" with the controller's background music
				// number appended.
				fightThemeMusic.clip = (AudioClip)Resources.Load("music/fight-theme" + controller.getBackgroundMusicNumber());
				fightThemeMusic.Play();
				oppCards [0].SetActive (true);
			}
			sceneFight [0].SetActive (true);
			// Hides the opponent card for the current round; the guard keeps the index within
			// slots 0 to 5.
			if (controller.roundNumber <= 5) {
				oppCards [controller.roundNumber].SetActive (false);
			}
			
			if (controller.isRoundBegin) {
				SetP2CharacterOnField ();
				CheckStartRound ();
			} else if (controller.isRoundEnded) {
				UpdateP2Card ();
				ShowP2Techniques ();
				SetP2DorlavoOnField ();
				StartCoroutine (ShowFightAnimations ());
			
			} else {
				DeleteSceneFight ();
				// Instructions appear only in round 1, before a character has been placed.
				if (controller.roundNumber == 1 && !cardOnField) {
					StartCoroutine (ShowInstructions ());
				}
				UpdateP1Card ();
				UpdateP1DorlavoCard ();
				UpdateControlPaneP1 ();
				UpdateControlPaneP2 ();

				// DeleteSceneFight removed these handlers just above, so each is subscribed once
				// per redraw.
				sceneFight [3].GetComponent<tk2dUIItem> ().OnClickUIItem += ExagonOnClick;
				sceneFight [5].GetComponent<tk2dUIItem> ().OnClickUIItem += StartFightOnClick;
				sceneFight [6].SetActive (false);
				// A finished fight hides all three hands and switches to the result popups.
				if (controller.IsFightFinish ()) {
					userCards [0].SetActive (false);
					oppCards [0].SetActive (false);
					userDengens[0].SetActive(false);
					DrawSceneResult();
				}
			}
			
		}

		/// <summary>
		/// Snaps the hand back into place, which also clears the chosen character id. A slot is
		/// reassigned only when its character id differs from the deck, and any card whose id is in
		/// the used list is disabled.
		/// </summary>
		private void UpdateP1Card ()
		{
			ResetCardPositionSceneFight ();
			userCards [0].SetActive (true);
			JSONNode cards = controller.GetDeckCharacterP1Data ();
			ArrayList cardsUsed = controller.GetP1CharacterUsed ();
			for (int i = 0; i < cards.Count; i ++) {
				FightCardExtend fc1 = userCards [i + 1].GetComponent<FightCardExtend> ();
				if (fc1.cardItem.character.idCharacter != cards [i].AsInt) {
					fc1.cardItem.setCharacter (Manager.Instance.user.GetCharacter (cards [i].AsInt));
				}
				fc1.EnableDragAndDrop();
				for (int j = 0; j < cardsUsed.Count; j ++) {
					if (fc1.cardItem.character.idCharacter == (int)cardsUsed [j]) {
						fc1.CardNotEnabled ();
						break;
					}
				}
			}
			userCards [0].SetActive (true);
		}

		/// <summary>
		/// In round 1 up to five dorlavo slots are filled from the deck and enabled. In later
		/// rounds the slots are left as they are, and only those whose user dorlavo id appears
		/// among the used ids are disabled.
		/// </summary>
		private void UpdateP1DorlavoCard ()
		{
			ResetDorlavoPositionSceneFight ();
			JSONNode dengens = controller.GetDeckDorlavoP1Data ();
			if (controller.roundNumber <= 1) {
				for (int i = 0; i < dengens.Count && i < 5; i ++) {
					FightCardExtend fc1 = userDengens [i + 1].GetComponent<FightCardExtend> ();
					fc1.dorlavoItem.setDorlavoCard (Manager.Instance.user.GetDorlavoIdUserDorlavo (dengens [i].AsInt));
					fc1.EnableDragAndDrop ();
					userDengens [i + 1].SetActive (true);
				}
			} else {
				ArrayList dengensUsed = controller.GetDorlavoUsed ();
				for (int i = 0; i < dengens.Count && i < 5; i ++) {
					FightCardExtend fc1 = userDengens [i + 1].GetComponent<FightCardExtend> ();
					for (int j = 0; j < dengensUsed.Count && j < 5; j ++) {
						if (fc1.dorlavoItem.dorlavo.idUserDorlavo == (int)dengensUsed [j]) {
							fc1.CardNotEnabled ();
						}
					}
				}
			}
		}

		private void UpdateP2Card ()
		{
			// roundNumber is already counted on when the round ends, so round 1 reveals oppCards[1];
			// oppCards[0] is the hand's container.
			oppCards [controller.roundNumber - 1].GetComponent<CardController> ().setCharacter (controller.GetP2Character ());
			// Shows all five opponent cards again, including the one DrawSceneFight hid for this
			// round.
			for (int i = 1; i < 6; i ++) {
				oppCards [i].SetActive (true);
			}
		}

		private void SetP2CharacterOnField ()
		{
			sceneFight [2].GetComponent<FightExagonAmbush> ().SetCharacter (controller.GetP2Character (), null);
		}

		private void SetP2DorlavoOnField ()
		{
			if (controller.GetP2Dorlavo () != null) {
				sceneFight [2].GetComponent<FightExagonAmbush> ().SetDorlavoUp (controller.GetP2Dorlavo (), null);
			}
		}
		
		/// <summary>
		/// Runs on press down. Disabled cards, and any press while a character is already on the
		/// field, are ignored; otherwise the card is raised and its id stored in the controller,
		/// where ExagonOnClick reads it.
		/// </summary>
		private void CardFightOnClick (tk2dUIItem itemSelected)
		{
			FightCardExtend fc1 = itemSelected.GetComponent<FightCardExtend> ();
			if (!fc1.isCardEnabled ()) {
				return;
			}
			if (cardOnField) {
				return;
			}
			SetUserCardSelected (itemSelected.transform);
			controller.idCurrentCharacter = fc1.cardItem.character.idCharacter;
		}

		/// <summary>
		/// Treats the release as a drop when a ray from the card's position along +Z hits the user
		/// hex background collider. Any other release snaps the hand back and clears the chosen id.
		/// </summary>
		private void CardFightOnRelease (tk2dUIItem itemSelected)
		{
			FightCardExtend fc1 = itemSelected.GetComponent<FightCardExtend> ();
			FightExagonAmbush fea = sceneFight[3].GetComponent<FightExagonAmbush> ();
			Ray ray = new Ray (fc1.gameObject.transform.position, Vector3.forward);
			if(fea.background.collider.bounds.IntersectRay(ray))
			{
				ExagonOnClick (null);
			} else {
				ResetCardPositionSceneFight ();
			}
		}

		/// <summary>
		/// Same as CardFightOnClick for dorlavo cards, storing the user dorlavo id and honouring
		/// dorlavoOnField.
		/// </summary>
		private void DorlavoFightOnClick (tk2dUIItem itemSelected)
		{
			FightCardExtend fc1 = itemSelected.GetComponent<FightCardExtend> ();
			if (!fc1.isCardEnabled ()) {
				return;
			}
			if (dorlavoOnField) {
				return;
			}
			SetUserDorlavoSelected (itemSelected.transform);
			controller.idCurrentDorlavo = fc1.dorlavoItem.dorlavo.idUserDorlavo;
		}

		private void DorlavoFightOnRelease (tk2dUIItem itemSelected)
		{
			FightCardExtend fc1 = itemSelected.GetComponent<FightCardExtend> ();
			FightExagonAmbush fea = sceneFight[3].GetComponent<FightExagonAmbush> ();
			Ray ray = new Ray (fc1.gameObject.transform.position, Vector3.forward);
			if(fea.background.collider.bounds.IntersectRay(ray))
			{
				ExagonOnClick (null);
			} else {
				ResetDorlavoPositionSceneFight ();
			}
		}
		
		/// <summary>
		/// Places the chosen character on the user hex. Random.Range with int bounds (1, 3) returns
		/// 1 or 2, which picks the first or second attack and defence skill. It then shows the
		/// dorlavo hand and requests the round start, whose reply redraws with isRoundBegin set.
		/// </summary>
		private void MoveCurrentCardToField ()
		{
			Character character = Manager.Instance.user.GetCharacter (controller.idCurrentCharacter);
			sceneFight [3].GetComponent<FightExagonAmbush> ().SetCharacter (character, cardSelected);
			controller.attackTech = UnityEngine.Random.Range (1, 3);
			controller.defenceTech = UnityEngine.Random.Range (1, 3);
			int attack;
			if (controller.attackTech == 1) {
				attack = character.attack1SkillId;
			} else {
				attack = character.attack2SkillId;
			}
			int defence;
			if (controller.defenceTech == 1) {
				defence = character.defence1SkillId;
			} else {
				defence = character.defence2SkillId;
			}
			sceneFight [3].GetComponent<FightExagonAmbush> ().SetTechniques (attack, defence);
			sceneFight [3].GetComponent<FightExagonAmbush> ().SetUnselected ();
			ShowDorlavoCard ();
			controller.GetFightRoundBegin ();
		}

		private void MoveCurrentDorlavoToField ()
		{
			// The dorlavo is placed only while the dorlavo hand is visible and a character has
			// already been chosen.
			if (!userDengens [0].activeSelf) {
				return;
			}
			if (controller.idCurrentCharacter == 0) {
				return;
			}
			sceneFight [3].GetComponent<FightExagonAmbush> ().ResetDorlavo ();
			sceneFight [3].GetComponent<FightExagonAmbush> ().SetUnselected ();
			Dorlavo dorlavo = Manager.Instance.user.GetDorlavoIdUserDorlavo (controller.idCurrentDorlavo);
			sceneFight [3].GetComponent<FightExagonAmbush> ().SetDorlavoUp (dorlavo, dorlavoSelected);
			userDengens [0].SetActive (false);
		}
		
		private void ShowP2Techniques ()
		{
			sceneFight [2].GetComponent<FightExagonAmbush> ().SetTechniques (controller.GetP2TechAttackUsed (), controller.GetP2TechDefenceUsed ());
			
		}

		/// <summary>
		/// First-round setup of the user's pane: name, level, avatar, side 1 and cleared round
		/// results.
		/// </summary>
		private void SetControlPaneP1 ()
		{
			sceneFight [1].SetActive (true);
			ControlPaneAmbush cpa = sceneFight [1].GetComponent<ControlPaneAmbush> ();
			cpa.SetUsernameAndLevel (controller.GetUserName (), controller.GetUserLevel ());
			cpa.SetUserAvatar (controller.GetUserAvatar ());
			cpa.SetPlayer1or2 (1);
			cpa.ResetRoundResults ();
		}

		private void UpdateControlPaneP1 ()
		{
			// After round 1, only the previous round's result (roundNumber - 1) is written, so
			// round 3 writes the result of round 2.
			if (controller.roundNumber <= 1) {
				SetControlPaneP1 ();
			} else {
				ControlPaneAmbush cpa = sceneFight [1].GetComponent<ControlPaneAmbush> ();
				int round = (controller.roundNumber - 1);
				int result = controller.GetRoundResult(round);
				cpa.SetResultForRound (result, round);
			}
		}
		
		private void SetControlPaneP2 ()
		{
			sceneFight [4].SetActive (true);
			ControlPaneAmbush cpa = sceneFight [4].GetComponent<ControlPaneAmbush> ();
			cpa.SetUsernameAndLevel (controller.GetOpponentName (), controller.GetOpponentLevel ());
			cpa.SetUserAvatar ( controller.GetOpponentAvatar());
			cpa.SetPlayer1or2 (2);
			cpa.ResetRoundResults ();
		}

		private void UpdateControlPaneP2 ()
		{
			if (controller.roundNumber <= 1) {
				SetControlPaneP2 ();
			} else {
				ControlPaneAmbush cpa = sceneFight [4].GetComponent<ControlPaneAmbush> ();
				int round = (controller.roundNumber - 1);
				int result = controller.GetRoundResult(round);
				// The opponent pane shows the inverse of the user's result: 1 becomes 0 and any
				// other value becomes 1.
				if(result == 1){
					result = 0;
				}else{
					result = 1;
				}
				cpa.SetResultForRound (result, round);
			}
		}
		

		/// <summary>
		/// Handles one placement per call: the character first, then the dorlavo on a later call.
		/// The release handlers call it with null when a drag ends over the hex.
		/// </summary>
		private void ExagonOnClick (tk2dUIItem itemSelected)
		{
			if (controller.idCurrentCharacter != 0 && !cardOnField) {
				HideInstruction ();
				MoveCurrentCardToField ();
				cardOnField = true;
				CheckStartRound ();

			} else if (controller.idCurrentDorlavo != 0 && !dorlavoOnField) {
				HideInstruction ();
				MoveCurrentDorlavoToField ();
				dorlavoOnField = true;
				CheckStartRound ();
			}
		}

		/// <summary>
		/// If no dorlavo was placed, its id is cleared so the round is requested without one. The
		/// round reply arrives with isRoundEnded set and starts the animations.
		/// </summary>
		private void StartFightOnClick (tk2dUIItem itemSelected)
		{
			if (!dorlavoOnField) {
				controller.idCurrentDorlavo = 0;
				HideInstruction ();
			}
			userCards [0].SetActive (false);
			oppCards [0].SetActive (false);
			userDengens[0].SetActive(false);
			controller.GetFightRound ();
			sceneFight [5].SetActive (false);
		}

		/// <summary>
		/// Resets the hand first so only one card is raised, then lifts the chosen card to z = -4
		/// at scale 0.55. Cards before it move 80 units left and cards after it move 80 units
		/// right; choosing slot 3, for example, shifts slots 1 and 2 by -80 and slots 4 and 5 by
		/// +80.
		/// </summary>
		private void SetUserCardSelected (Transform t)
		{
			ResetCardPositionSceneFight ();
			cardSelected = t;
			t.localPosition = new Vector3 (t.localPosition.x, t.localPosition.y, -4);
			t.localScale = new Vector3 (.55f, .55f, 1);
			int dir = -80;
			for (int i = 0; i < 5; i++) {
				if (t.Equals (userCards [i + 1].transform)) {
					dir = Mathf.Abs(dir);
				} else {
					Vector3 currentP = userCards [i + 1].transform.position;
					userCards [i + 1].transform.position = new Vector3 (currentP.x + dir, currentP.y, currentP.z);
				}
			}
			sceneFight [3].GetComponent<FightExagonAmbush> ().SetSelected ();
		}

		private void SetUserDorlavoSelected (Transform t)
		{
			ResetDorlavoPositionSceneFight ();
			dorlavoSelected = t;
			t.localPosition = new Vector3 (t.localPosition.x, t.localPosition.y, -4);
			t.localScale = new Vector3 (.55f, .55f, 1);
			int dir = -80;
			for (int i = 0; i < 5; i++) {
				if (t.Equals (userDengens [i + 1].transform)) {
					dir = Mathf.Abs(dir);
				} else {
					Vector3 currentP = userDengens [i + 1].transform.position;
					userDengens [i + 1].transform.position = new Vector3 (currentP.x + dir, currentP.y, currentP.z);
				}
			}
			sceneFight [3].GetComponent<FightExagonAmbush> ().SetSelected ();
		}

		private void ShowDorlavoCard ()
		{
			// Swaps the character hand for the dorlavo hand only while some deck dorlavo is still
			// unused.
			if (controller.GetDeckDorlavoP1Data().Count != controller.GetDorlavoUsed().Count) {
				userCards[0].SetActive (false);
				userDengens [0].SetActive (true);
				if (controller.roundNumber == 1 && !dorlavoOnField) {
					StartCoroutine (ShowInstructions ());
				}
			}
		}

		/// <summary>
		/// After a one-second pause the animation chain runs: user attacks, opponent defends,
		/// opponent attacks, user defends, then ShowContinueButton.
		/// </summary>
		private IEnumerator ShowFightAnimations ()
		{
			yield return new WaitForSeconds (1f);
			AnimationP1AttackP2 ();
		}

		private void AnimationP1AttackP2 ()
		{
			
			// FinishAnimation is assigned before Attack starts, so the next step is already in
			// place when the animation ends.
			sceneFight [3].GetComponent<FightExagonAmbush> ().FinishAnimation = AnimationP2DefendP1;
			sceneFight [3].GetComponent<FightExagonAmbush> ().Attack ();
			sceneFight [2].GetComponent<FightExagonAmbush> ().SetDamageTechnique (controller.GetP1AttackInfluence (), controller.GetP2UpdatedDefence ());
		}

		private void AnimationP2DefendP1 ()
		{
			sceneFight [2].GetComponent<FightExagonAmbush> ().FinishAnimation = AnimationP2AttackP1;
			sceneFight [2].GetComponent<FightExagonAmbush> ().Defend (controller.GetP2DefenceResult (), controller.GetP1AttackValue (), controller.GetP1TechAttackUsed());
		}

		private void AnimationP2AttackP1 ()
		{
			sceneFight [2].GetComponent<FightExagonAmbush> ().FinishAnimation = AnimationP1DefendeP2;
			sceneFight [2].GetComponent<FightExagonAmbush> ().Attack ();
			sceneFight [3].GetComponent<FightExagonAmbush> ().SetDamageTechnique (controller.GetP2AttackInfluence (), controller.GetP1UpdateDefence ());
		}

		private void AnimationP1DefendeP2 ()
		{
			sceneFight [3].GetComponent<FightExagonAmbush> ().FinishAnimation = ShowContinueButton;
			sceneFight [3].GetComponent<FightExagonAmbush> ().Defend (controller.GetP1DefenceResult (), controller.GetP2AttackValue (), controller.GetP2TechAttackUsed());
		}

		/// <summary>
		/// Updates both panes, hides the cards on both hexes and tints the banner white for a won
		/// round or grey (69/255) for a lost one. The tween grows the banner from 0.8 scale and
		/// fades it in over 0.2 s each, holds it for 1.5 s, then grows it to 1.2 and fades it out
		/// over 0.1 s each. That is 2.1 s in all before OnComplete calls controller.ContinueFight.
		/// </summary>
		private void ShowContinueButton ()
		{
			UpdateControlPaneP1 ();
			UpdateControlPaneP2 ();
			oppCards [0].SetActive (true);
			sceneFight [6].SetActive (true);
			sceneFight [2].GetComponent<FightExagonAmbush> ().characterCard.SetActive (false);
			sceneFight [2].GetComponent<FightExagonAmbush> ().dorlavoCard.SetActive (false);
			sceneFight [3].GetComponent<FightExagonAmbush> ().characterCard.SetActive (false);
			sceneFight [3].GetComponent<FightExagonAmbush> ().dorlavoCard.SetActive (false);
			if (controller.IsUserWinnerInLastRound ()) {
				sceneFight [6].GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 1);
				sceneFight [7].GetComponent<tk2dTextMesh> ().text = LanguageManager.Instance.GetTextValue ("Fight.ambush.round.win");
			} else {
				sceneFight [7].GetComponent<tk2dTextMesh> ().text = LanguageManager.Instance.GetTextValue ("Fight.ambush.round.lost");
				sceneFight [6].GetComponent<tk2dSprite> ().color = new Color (69f / 255f, 69f / 255f, 69f / 255f, 1);
			}
			
			Sequence actionSequence = new Sequence (new SequenceParms ().OnComplete (controller.ContinueFight));
			GameObject actionContainer = sceneFight [6];
			actionContainer.transform.localScale = new Vector3 (1, 1, 1);
			tk2dSprite containerSprite = sceneFight [6].GetComponent<tk2dSprite> ();
			// finalScale is (1, 1, 1) after the line above, so using finalScale.y for both axes
			// gives the same start scale of 0.8.
			Vector3 finalScale = actionContainer.transform.localScale;
			Color finalVColor = containerSprite.color;
			containerSprite.color = new Color (finalVColor.r, finalVColor.g, finalVColor.b, 1f);
			
			actionSequence.Append (HOTween.From (actionContainer.transform, 0.2f, new TweenParms ().Prop ("localScale", new Vector3 (finalScale.y - 0.2f, finalScale.y - 0.2f, finalScale.z))));
			actionSequence.Append (HOTween.From (containerSprite, 0.2f, new TweenParms ().Prop ("color", new Color (finalVColor.r, finalVColor.g, finalVColor.b, 0f))));
			
			actionSequence.AppendInterval (1.5f);
			
			actionSequence.Append (HOTween.To (actionContainer.transform, 0.1f, new TweenParms ().Prop ("localScale", new Vector3 (finalScale.x + 0.2f, finalScale.y + 0.2f, finalScale.z))));
			actionSequence.Append (HOTween.To (containerSprite, 0.1f, new TweenParms ().Prop ("color", new Color (finalVColor.r, finalVColor.g, finalVColor.b, 0f))));
			actionSequence.Play ();
		}
		
		/// <summary>
		/// Shows the instructions at once and ends without waiting.
		/// </summary>
		private IEnumerator ShowInstructions ()
		{
			sceneFight [8].SetActive (true);
			yield break;
		}

		private void HideInstruction ()
		{
			sceneFight [8].SetActive (false);
			StopCoroutine ("ShowInstructions");
		}

		/// <summary>
		/// The start button appears only when a character is chosen and the controller is in the
		/// round-begin state.
		/// </summary>
		private void CheckStartRound ()
		{
			if (controller.idCurrentCharacter != 0 && controller.isRoundBegin) {
				sceneFight [5].SetActive (true);
			}
		}

		/// <summary>
		/// Lays the five cards out at x = -150, -50, 50, 150 and 250 with z stepping down by 0.1
		/// per slot. It also clears the chosen character id, so any reset drops the current
		/// selection.
		/// </summary>
		private void ResetCardPositionSceneFight ()
		{
			cardSelected = null;
			controller.idCurrentCharacter = 0;
			for (int i = 0; i < 5; i ++) {
				userCards [i + 1].transform.localPosition = new Vector3 (-150 + (100 * i), -458, -1.01f - (0.1f * i));
				userCards [i + 1].transform.localScale = new Vector3 (0.3f, 0.3f, 1f);
			}
			sceneFight [3].GetComponent<FightExagonAmbush> ().SetUnselected ();
		}

		private void ResetDorlavoPositionSceneFight ()
		{
			dorlavoSelected = null;
			controller.idCurrentDorlavo = 0;
			for (int i = 0; i < 5; i ++) {
				userDengens [i + 1].transform.localPosition = new Vector3 (-150 + (100 * i), -458, -1.01f - (0.1f * i));
				userDengens [i + 1].transform.localScale = new Vector3 (0.3f, 0.3f, 1f);
			}
			sceneFight [3].GetComponent<FightExagonAmbush> ().SetUnselected ();
		}

		/// <summary>
		/// Character cards select on press and drop on release.
		/// </summary>
		private void PrepareCardsToFight ()
		{
			for (int i = 1; i < 6; i ++) {
				userCards [i].GetComponent<tk2dUIItem> ().OnDownUIItem += CardFightOnClick;
				userCards [i].GetComponent<tk2dUIItem> ().OnReleaseUIItem += CardFightOnRelease;
			}
		}

		/// <summary>
		/// Dorlavo cards select on press, but their drop check runs on the click event.
		/// </summary>
		private void PrepareDorlavoToFight ()
		{
			for (int i = 1; i < 6; i ++) {
				userDengens [i].GetComponent<tk2dUIItem> ().OnDownUIItem += DorlavoFightOnClick;
				userDengens [i].GetComponent<tk2dUIItem> ().OnClickUIItem += DorlavoFightOnRelease;
			}
		}
		
		/**
		*SCENE RESULT
		*/
		private void DrawSceneResult ()
		{
			// Sends the end analytics event, fills the result popup and routes its button to the
			// crystal reward step. A perfect win shows coins equal to the base coin prize plus the
			// perfect prize.
			GA.API.Design.NewEvent ("Fight:Ambush:end");

			sceneResult[0].SetActive(true);
			Manager.Instance.ShowTopBar();
			
			PopupFightResultPrefabController fightResult = sceneResult[1].GetComponent<PopupFightResultPrefabController>();
			fightResult.ClickOnButtonDelegate = DrawSceneResultCrystal;
			
			fightResult.SetUserInfo(controller.GetUserName(),
			                        controller.GetOpponentName(),
			                        controller.GetUserAvatar(),
			                        controller.GetOpponentAvatar(),
			                        controller.GetOpponentId(),
			                        false);
			
			fightResult.SetPrize(controller.GetPrizeXp(),
			                            controller.GetPrizeCoin().ToString(), controller.GetPrizeLoot());
			int[] result = controller.GetFinalResult ();
			fightResult.SetResult(result [0].ToString(), result [1].ToString());
			
			if(controller.isUserWinner())
			{

				GA.API.Design.NewEvent ("Fight:Ambush:win");
				if (controller.isPerfect ()) {
					fightResult.SetPerfect ();
					int prizeCoins = controller.GetPrizeCoin () + controller.GetPrizePerfect ();
					fightResult.SetCoins(prizeCoins.ToString());
				} else {
					fightResult.SetWinner ();
				}

			}
			else
			{
				GA.API.Design.NewEvent ("Fight:Ambush:lost");
				fightResult.SetLoser();
			}
			sceneResult[1].SetActive(true);

			// User counters are refreshed after the result popup is shown.
			Manager.Instance.user.UpdateCounters ();

		}
		
		/// <summary>
		/// Second step of the reward chain. A loss goes straight to FightLog, a zero crystal prize
		/// skips ahead to the kokoro step, and otherwise the crystal popup's button leads to that
		/// step.
		/// </summary>
		private void DrawSceneResultCrystal ()
		{
			sceneResult[1].SetActive(false);

			
			if(!controller.isUserWinner())
			{
				GoToFightLog();
				return;
			}
			
			if (controller.GetPrizeCrystal() == 0)
			{
				DrawSceneResultKokoro();	
				return;
			}
			
			
			PopupCrystalsReward crystalsReward = sceneResult[2].GetComponent<PopupCrystalsReward>();
			crystalsReward.SetPrize(controller.GetPrizeCrystal());
			crystalsReward.ClickOnButtonDelegate += DrawSceneResultKokoro;
			
			sceneResult[2].SetActive(true);
		}
		
		/// <summary>
		/// Last reward step: a loss or a zero skill-card prize goes to FightLog, and otherwise the
		/// kokoro popup's button does.
		/// </summary>
		private void DrawSceneResultKokoro ()
		{
			sceneResult[2].SetActive(false);

			if(!controller.isUserWinner())
			{
				GoToFightLog();
				return;
			}
			
			if (controller.GetPrizeSkillCard() == 0)
			{
				GoToFightLog();
				return;
			}

			PopupKokoroReward kokoroReward = sceneResult[3].GetComponent<PopupKokoroReward>();
			kokoroReward.SetKokoro(controller.GetPrizeSkillCard());
			kokoroReward.ClickOnButtonDelegate += GoToFightLog;
			
			sceneResult[3].SetActive(true);

		}
		
		private void GoToFightLog ()
		{
			Manager.Instance.LoadSceneAsync("FightLog");
		}

	}
}
