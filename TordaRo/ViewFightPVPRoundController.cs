/*
 * Runs the screen for a card fight between two players on six hexagonal fields, while the fight
 * data and the server calls stay in the shared FightPVPController. Start attaches handlers to the
 * controller's events and asks it to download the fight. FightDataDownloaded then builds both
 * hands and the fields, and checkFightPhases replays the cards already played this round one at a
 * time; each PlayCardInTheField animation calls back into it. A local play moves through
 * selection, field highlighting, then a tap or drag, then updateCurrentRoundWithCard. When both
 * characters are down, playFieldFight sends each field in turn to attack, and endRoundFight
 * reports the round and either starts the next one or shows the result.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Holoville.HOTween;
using Holoville.HOTween.Core;
using UnityEngine;

namespace TordaRo
{
	/// <summary>
	/// A MonoBehaviour placed in the fight scene. The public GameObjects and text meshes must be
	/// assigned in the scene, and fields must hold at least six entries, because every loop reads
	/// fields[0] to fields[5].
	/// </summary>
	public class ViewFightPVPRoundController : MonoBehaviour
	{
		public GameObject buttonCharacterPlayer1;
		public GameObject buttonDorlavoPlayer1;
		public GameObject warriorCardPrefab;
		public GameObject dorlavoCardPrefab;
		public GameObject popupPrefab;
		public GameObject popupResult;
		public GameObject controlPanelP1;
		public GameObject controlPanelP2;
		public tk2dTextMesh roundNumberLabel;
		public tk2dTextMesh countdownFightText;
		/// <summary>
		/// Seconds left until endTime, recomputed each frame while startCountdown is true. It can
		/// go below zero once the time runs out.
		/// </summary>
		private float countdownFightSeconds;
		private bool startCountdown;
		/// <summary>
		/// The phases popup is instantiated once in Start. Every "your turn", "fight start",
		/// timeout and error message goes through it.
		/// </summary>
		private PopupFightPhasesPrefab popupController;
	
		public GameObject pointsPlayer1Label;
		public GameObject pointsPlayer2Label;
		public GameObject userImagePlayer1Object;
		public GameObject userImagePlayer2Object;
		public GameObject usernamePlayer1Label;
		public GameObject usernamePlayer2Label;
		public GameObject noDorlavoCardAllowedText;
		public GameObject btnEndTurn;
	
		public GameObject instructions;
	
		/// <summary>
		/// Shown until FightDataDownloaded replaces these with the values from the controller.
		/// </summary>
		private string usernamePlayer1 = "player 1";
		private string usernamePlayer2 = "player 2";
		private string userImagePlayer1 = string.Empty;
		private string userImagePlayer2 = string.Empty;
		/// <summary>
		/// Written as text so it can be placed in the name label after " - LV ".
		/// </summary>
		private string userLevelPlayer1 = "00";
		private string userLevelPlayer2 = "00";
	
		public GameObject HitComboPrefab;
		public GameObject[] fields;
	
	
		/// <summary>
		/// The local hand has three slot positions. Slot 1 is the rightmost (x 280) and sits
		/// closest to the camera (z -1.7), so where cards overlap it is drawn over slots 2 and 3.
		/// </summary>
		private Vector3 p1DeckPosition3 = new Vector3 (20f, -500f, -1.3f);
		private Vector3 p1DeckPosition2 = new Vector3 (150f, -500f, -1.5f);
		private Vector3 p1DeckPosition1 = new Vector3 (280, -500, -1.7f);

		private Vector3 p1DeckScale = new Vector3 (0.37f, 0.37f, 1);
		private Vector3 p1DeckScaleSelected = new Vector3 (0.45f, 0.45f, 1);
		/// <summary>
		/// Only y and z of this value are used. A selected card keeps its own x and is raised to y
		/// -465, z -4.
		/// </summary>
		private Vector3 p1DeckPositionSelected = new Vector3 (0, -465, -4);

		/// <summary>
		/// The opponent hand sits at the top and mirrors the local one: slot 1 is leftmost at x
		/// -280, and slot 3 is the one drawn in front.
		/// </summary>
		private Vector3 p2DeckPosition3 = new Vector3 (-60f, 515f, -1.7f);
		private Vector3 p2DeckPosition2 = new Vector3 (-170f, 515f, -1.5f);
		private Vector3 p2DeckPosition1 = new Vector3 (-280f, 515f, -1.3f);

		private Vector3 p2DeckScale = new Vector3 (0.32f, 0.32f, 1);
	
	
		/// <summary>
		/// The three local character slots. An inactive slot counts as empty, and
		/// DrawACardForCurrentUser fills the first empty slot it finds.
		/// </summary>
		private GameObject p1CardDeck1;
		private GameObject p1CardDeck2;
		private GameObject p1CardDeck3;
	
		private GameObject p2CardDeck1;
		private GameObject p2CardDeck2;
		private GameObject p2CardDeck3;

		/// <summary>
		/// The local dorlavo slots use the same rule: an inactive slot is empty.
		/// </summary>
		private GameObject p1DorlavoCardDeck1;
		private GameObject p1DorlavoCardDeck2;
		private GameObject p1DorlavoCardDeck3;

		/// <summary>
		/// Holds only the most recent opponent dorlavo, because a new card is created for each
		/// play.
		/// </summary>
		private GameObject p2DorlavoCardDeck1;

		/// <summary>
		/// Corner points where a new or stacked card sits at startScale before a tween moves it
		/// into a hand or a field.
		/// </summary>
		private Vector3 startPositionPlayer1 = new Vector3 (-270f, -515f, -1.2f);
		private Vector3 startPositionPlayer2 = new Vector3(270f, 515f, -1.2f); 
		private Vector3 startScale = new Vector3 (0.15f, 0.15f, 1f);
	
		/// <summary>
		/// Keys 0, 1 and 2 map to hand slots 1, 2 and 3. A key that is missing leaves that slot
		/// inactive.
		/// </summary>
		private Dictionary<int, Character> p1DeckWarriors;
		private Dictionary<int, Character> p2DeckWarriors;
		private Dictionary<int, Dorlavo> p1DeckDorlavo;

		/// <summary>
		/// Each total is the sum of the defense values of the fields that player owns, recomputed
		/// in UpdateUserPoints.
		/// </summary>
		public int pointsPlayer1 = 0;
		public int pointsPlayer2 = 0;
	
		int roundNumber = 0;
		private GameObject selectedCard;
		private GameObject selectedDorlavoCard;
		private GameObject selectedField;
	
		//SERVER CONTOLLER
		FightPVPController controller;
	
		/// <summary>
		/// Work queue read by checkFightPhases. Each flag is a pending replay or a pending fight
		/// start, and each is cleared when it is taken.
		/// </summary>
		private bool opponentPlayersHasPlayedCharacterCardInCurrentRound = false;
		private bool opponentPlayersHasPlayedDorlavoCardInCurrentRound = false;
		private bool replayCurrentPlayerCharacterCardInCurrentRound = false;
		private bool replayCurrentPlayerDorlavoCardInCurrentRound = false;
		/// <summary>
		/// True when both players had already placed their character at load time, so the fight
		/// starts once the replays are done.
		/// </summary>
		private bool startRoundAfterShowCardsChoise = false;
		/// <summary>
		/// Set when the controller reports the fight as completed. In that state input is never
		/// re-enabled, and the winner is not sent again.
		/// </summary>
		private bool replayMode = false;
		/// <summary>
		/// Checked first by every input handler. It is turned off during card flights, during the
		/// fight, after a timeout or an error, and in the result view.
		/// </summary>
		private bool flagUserInteractionEnabled = true;
	
		/// <summary>
		/// indexAttackCard is the field that attacks next; it wraps from 6 back to 0.
		/// indexAttackCardField is read only by UpdateRoundIndicator.
		/// </summary>
		private int indexAttackCardField = 0;
		private int indexAttackCard = 0;
		/// <summary>
		/// Counts the attacker turns taken in the current fight pass. Reaching 6 means all six
		/// fields have had their turn.
		/// </summary>
		private int countAttackFieldCompleted = 0;
	
		/// <summary>
		/// Fixed in Start at 120 seconds from scene load. The countdown uses wall-clock time, not
		/// frame time.
		/// </summary>
		private DateTime endTime;
	
		private AudioSource fightThemeMusic;
	
		/// <summary>
		/// Tweens on the hands. anim01 to anim03 belong to the local hand and anim04 to anim06 to
		/// the opponent hand, so a new hand animation can kill the previous one.
		/// </summary>
		private Tweener anim01;
		private Tweener anim02;
		private Tweener anim03;
		private Tweener anim04;
		private Tweener anim05;
		private Tweener anim06;
		/// <summary>
		/// Only one saved scale and position pair exists, shared by character and dorlavo
		/// selection. Deselecting restores whatever was saved for the most recent selection.
		/// </summary>
		private Vector3 lastSelectedCardScale;
		private Vector3 lastSelectedCardPosition;
	
		void Start ()
		{
		
			Manager.Instance.SetPreviusScene("FightPvP");
			// The time limit counts from scene load, not from the moment the fight data arrives.
			endTime = DateTime.Now.AddSeconds(120);
		
			Manager.Instance.HideTopBar();
		
			// Setup links in fields 1 to 6
			for(int i = 0; i < 6; i++)
			{
				// Each field gets its index here, before any click handlers exist. Later code
				// converts between fields[] and server field ids through fieldId.
				fields[i].GetComponent<ExagonPVPFightPrefab>().fieldId = i;
			}
		
			GameObject popup = (GameObject) Instantiate(popupPrefab, new Vector3(0, 0, -6), Quaternion.identity);
			popupController = popup.GetComponent<PopupFightPhasesPrefab>();
		
			buttonCharacterPlayer1.GetComponent<tk2dUIItem>().OnClickUIItem += ClickOnCharacterDeckPlayer1;
			buttonDorlavoPlayer1.GetComponent<tk2dUIItem>().OnClickUIItem += ClickOnDorlavoDeckPlayer1;
			btnEndTurn.GetComponent<tk2dUIItem>().OnClickUIItem += ClickOnBtnEndTurn;
			// End Turn stays hidden until the local character is placed, in
			// CardSelectedReadyToPlayPhase1.
			btnEndTurn.SetActive(false);
			
			controller = Manager.Instance.fightPvP;
			// The handlers are attached before DownloadFight is called so that the ready or error
			// event finds them. OnDisable detaches them again.
			controller.FightDataReady += FightDataDownloaded;
			
			controller.FightDataError += FightDataError;
			controller.FightDataUpdateError += FightDataError;
			
			controller.DownloadFight();
			popupResult.SetActive(false);
		
			instructions.SetActive(true);
		
			fightThemeMusic = gameObject.GetComponent<AudioSource>();
			// The stored volume string is converted by the media helper. Muting follows the
			// player's music setting, not the volume.
			fightThemeMusic.volume = Manager.Instance.media.ParseVolume(PlayerPrefs.GetString("volume-music"));
			if (Manager.Instance.media.MusicIsActive()) {
				fightThemeMusic.mute = false;
			}
			else {
				fightThemeMusic.mute = true;
			}

			// The shared menu music stops while the fight theme plays. ExitFromTheScene starts it
			// again.
			Manager.Instance.media.StopMusic();

		}
	
		void Update ()
		{
		
			#region Countdown Fight
		
			if(startCountdown)
			{
				// Negative once the time is up. The cast to int below truncates toward zero, so
				// -0.4 shows as 00 for one frame before the timeout branch writes "0 SEC".
				countdownFightSeconds = (float)endTime.Subtract(DateTime.Now).TotalSeconds;
			
				// BLINK
				if(countdownFightSeconds <= 30 && ((int)countdownFightSeconds % 2 == 1))
				{
					// At 30 seconds or less the text alternates by whole second. For example 29.6
					// truncates to 29, which is odd, so red; 28.x is even, so white.
					countdownFightText.color = Color.red;
				}
				else if(countdownFightSeconds <= 30 && ((int)countdownFightSeconds % 2 == 0))
				{
					countdownFightText.color = Color.white;
				}
			
				//DIGITS
				if(countdownFightSeconds >= 60)
				{
					// From 60 seconds up, shown as minutes:seconds. For example 95.7 truncates to
					// 95, giving "01:35".
					countdownFightText.text = ( (int)countdownFightSeconds / 60).ToString("D2") + ":" + ((int)countdownFightSeconds % 60).ToString("D2");
				}
				else
				{
					countdownFightText.text = ( (int)countdownFightSeconds).ToString("D2") + " SEC";
				}
			
				//TIMEOUT || PANIC
				if(countdownFightSeconds <= 0){
					countdownFightText.text = "0 SEC";
					// Clearing startCountdown makes the timeout popup appear only once. Input
					// stays blocked after that.
					startCountdown = false;
					popupController.ShowPopupTimeOut();
					flagUserInteractionEnabled = false;
				}
			
				// The instructions stay up for the first 40 seconds of the 120: they hide below
				// 2 min - 40 s = 80.
				if(countdownFightSeconds < (60*2-40))
				{
					instructions.SetActive(false);
				}
			}
		
			#endregion
		
			#region Back Movement
		
			if(Manager.Instance.BackButtonPressed()) {
				if (!Manager.Instance.popup.isPopupOpened()) {
					// Back only leaves the scene while no popup is open; otherwise it is ignored
					// here.
					ExitFromTheScene();
				}
				
		
			}
		
			#endregion
		}

		void OnDisable()
		{
			// Stop asynch work
			controller.buildAndSendAutomaticResponse = false;
			// Only the ready handler is removed in ExitFromTheScene, so this cleanup also covers
			// the two error events when the object is disabled.
			controller.FightDataReady -= FightDataDownloaded;

			controller.FightDataError -= FightDataError;
			controller.FightDataUpdateError -= FightDataError;
		}

		
		void FightDataError(string error)
		{
			// Any download or update failure stops the countdown and blocks input. The error popup
			// is what is left on screen.
			Debug.LogError("FightPvP: " + error );
			startCountdown = false;
			flagUserInteractionEnabled = false;
			popupController.ShowPopupError();
		}

		void FightDataDownloaded()
		{
		
			// The clip is loaded from Resources by appending the controller's background number to
			// "music/fight-theme".
			fightThemeMusic.clip = (AudioClip)Resources.Load("music/fight-theme" + Manager.Instance.fightPvP.getBackgroundMusicNumber());
			fightThemeMusic.Play();
		
		
			p1DeckWarriors = Manager.Instance.fightPvP.getCurrentPlayerDeckCharacters();
			p2DeckWarriors = Manager.Instance.fightPvP.getOpponentPlayerDeckCharacters();
			p1DeckDorlavo = Manager.Instance.fightPvP.getCurrentPlayerDeckDorlavo();
		
			usernamePlayer1 = Manager.Instance.fightPvP.getCurrentPlayerName();
			usernamePlayer2 = Manager.Instance.fightPvP.getOpponentPlayerName();
		
			userLevelPlayer1 = EconomyController.GetLevelXp (Manager.Instance.fightPvP.getCurrentPlayerXp()).ToString ();
			userLevelPlayer2 = EconomyController.GetLevelXp(Manager.Instance.fightPvP.getOpponentPlayerXp()).ToString();
		
			userImagePlayer1 = Manager.Instance.fightPvP.getCurrentPlayerUserImage();
			userImagePlayer2 = Manager.Instance.fightPvP.getOpponentPlayerUserImage();
		
			// All controller data has been copied into fields of this class by the time SetupScene
			// reads them.
			SetupScene();
		
		}
	
		void SetupScene()
		{
		
			usernamePlayer1Label.GetComponent<tk2dTextMesh>().text = (usernamePlayer1 + " - LV " + userLevelPlayer1).ToUpper();
			usernamePlayer2Label.GetComponent<tk2dTextMesh>().text = (usernamePlayer2 + " - LV " + userLevelPlayer2).ToUpper();
		
			userImagePlayer1Object.GetComponent<UserImageDownloadAndMask>().SetImageURL(userImagePlayer1);
			userImagePlayer2Object.GetComponent<UserImageDownloadAndMask>().SetImageURL(userImagePlayer2);
				
			// Setup links in fields 1 to 6
			for(int i = 0; i < 6; i++)
			{
				// Field click handlers are attached only after the data arrives, so a tap on a
				// hexagon before that does nothing.
				fields[i].GetComponent<ExagonPVPFightPrefab>().exagon.gameObject.GetComponent<tk2dUIItem>().OnClickUIItem += ClickOnFieldPosition;
			
			
				ExagonPVPFightPrefab field = fields[i].GetComponent<ExagonPVPFightPrefab>();
				// The controller fills each field with the cards already on it on the server, so a
				// resumed fight shows its board.
				controller.setupField(field, i);
			}
		
			UpdateUserPoints();
		
		
			// Setup current round
			roundNumber = controller.getRoundNumber();
			indexAttackCard = controller.getIndexAttackCard();
			// Both indices start from the same controller value. Only indexAttackCard is advanced
			// during the fight.
			indexAttackCardField = controller.getIndexAttackCard();
			DrawCardsToPlayers();
			UpdateRoundIndicator();
		
			opponentPlayersHasPlayedCharacterCardInCurrentRound = controller.opponentPlayersHasPlayedCharacterCardInCurrentRound();
			opponentPlayersHasPlayedDorlavoCardInCurrentRound = controller.opponentPlayersHasPlayedDorlavoCardInCurrentRound();
		
			// Own cards the server has for this round but that are not yet on a field are flown in
			// again by checkFightPhases.
			replayCurrentPlayerCharacterCardInCurrentRound = controller.currentPlayersHasPlayedCharacterCardInCurrentRoundNotInField();
			replayCurrentPlayerDorlavoCardInCurrentRound = controller.currentPlayersHasPlayedDorlavoCardInCurrentRoundNotInField();
		
			if(controller.isCompleted())
			{
				replayMode = true;
			}
			startRoundAfterShowCardsChoise = controller.currentPlayersHasPlayedCharacterCardInCurrentRound() 
				&& controller.opponentPlayersHasPlayedCharacterCardInCurrentRound();

			// The first phase step runs half a second after setup, through a coroutine, not in
			// this call.
			StartCoroutine(WaitAndCheckFightPhases());
		}
	
	
		IEnumerator WaitAndCheckFightPhases()
		{
			yield return new WaitForSeconds(0.5f);
			checkFightPhases();
		}
	
		void SetupSceneAfterRound()
		{
			// Called after each round the controller accepts, and again after the final round.
			roundNumber = controller.getRoundNumber();
			indexAttackCard = controller.getIndexAttackCard();
			indexAttackCardField = controller.getIndexAttackCard();
			UpdateRoundIndicator();
		
			if(!replayMode && !controller.isCompleted())
			{
				opponentPlayersHasPlayedCharacterCardInCurrentRound = controller.opponentPlayersHasPlayedCharacterCardInCurrentRound();
				opponentPlayersHasPlayedDorlavoCardInCurrentRound = controller.opponentPlayersHasPlayedDorlavoCardInCurrentRound();
			
				if(opponentPlayersHasPlayedCharacterCardInCurrentRound)
				{
					// The opponent draws only after they have already played a character this
					// round, which leaves one of their slots inactive.
					DrawACardForOpponentUser();
				}

				// Static when the round finish and they draw a new card
				if(!p1CardDeck1.activeSelf || !p1CardDeck2.activeSelf || !p1CardDeck3.activeSelf)
				{
					DrawACardForCurrentUser();
				}
				// The next phase step waits for the start-round popup to be closed.
				popupController.ShowPopupStartRound(roundNumber, () => {
					checkFightPhases();	
				});
			}
			else
			{
				ShowResultFight();
			}
		
		}
	
	
	
	
		void ExitFromTheScene()
		{
			fightThemeMusic.Stop();
			Manager.Instance.media.PlayMusic();
			// Only the ready handler is removed here. OnDisable removes it again when the scene
			// unloads, and removing a handler that is not attached does nothing.
			controller.FightDataReady -= FightDataDownloaded;
			Manager.Instance.LoadSceneAsync("FightLog");
		}
	
	
		/// <summary>
		/// Runs one step of the phase queue. Each PlayCardInTheField ends by calling this method
		/// again, so the replays happen one per call in the order below: own character, own dorlavo,
		/// opponent character, opponent dorlavo, then the fight start. Each flag is cleared before
		/// it is acted on so the same card is not played twice.
		/// </summary>
		void checkFightPhases()
		{
			// continueUntilTheEnd turns the timer off completely and hides its text.
			if(!controller.continueUntilTheEnd)
			{
				startCountdown = true;
			}
			else
			{
				countdownFightText.gameObject.SetActive(false);
			}	
		
			if(!replayMode)
			{
				flagUserInteractionEnabled = true;
			}
		
			if(replayCurrentPlayerCharacterCardInCurrentRound)
			{
				replayCurrentPlayerCharacterCardInCurrentRound = false;
				playCurrentPlayerCharacterCard();
			}
			else if(replayCurrentPlayerDorlavoCardInCurrentRound)
			{
				replayCurrentPlayerDorlavoCardInCurrentRound = false;
				playCurrentPlayerDorlavoCard();
			}
			else if(opponentPlayersHasPlayedCharacterCardInCurrentRound)
			{
				opponentPlayersHasPlayedCharacterCardInCurrentRound = false;
				playOpponentCharacterCard();
			}
			else if(opponentPlayersHasPlayedDorlavoCardInCurrentRound)
			{
				opponentPlayersHasPlayedDorlavoCardInCurrentRound = false;
				playOpponentDorlavoCard();
			}
			else if(startRoundAfterShowCardsChoise)
			{
				startRoundAfterShowCardsChoise = false;
				popupController.ShowPopupFightStart( () => {
					playRoundFight();
				});
			}
			else if(!controller.currentPlayersHasPlayedCharacterCardInCurrentRound() && !controller.currentPlayersHasPlayedDorlavoCardInCurrentRound() )
			{
				// Shown only while the local player has played neither a character nor a dorlavo
				// this round. After one of them is down, no prompt is shown.
				popupController.ShowPopupYourTurn(() => {});
			}		
		}
	
	
	
	
		/// <summary>
		/// Builds the three-card character hands for both players and the local player's three
		/// dorlavo cards. A missing dictionary key leaves that slot inactive, and inactive slots are
		/// treated as empty later. Only local cards get click handlers.
		/// </summary>
		void DrawCardsToPlayers()
		{
		
			//
			// Player 1
			//
		
			p1CardDeck1 = (GameObject)Instantiate(warriorCardPrefab, p1DeckPosition1, Quaternion.identity);
			p1CardDeck2 = (GameObject)Instantiate(warriorCardPrefab, p1DeckPosition2, Quaternion.identity);
			p1CardDeck3 = (GameObject)Instantiate(warriorCardPrefab, p1DeckPosition3, Quaternion.identity);
			p1CardDeck1.transform.localScale = p1DeckScale;
			p1CardDeck2.transform.localScale = p1DeckScale;
			p1CardDeck3.transform.localScale = p1DeckScale;
		
			// Only slots filled from the deck get ClickOnCardDeck. Opponent cards below never get
			// a handler.
			if(p1DeckWarriors.ContainsKey(0))
			{
				CardController card = p1CardDeck1.GetComponent<CardController>();
				card.setCharacter(p1DeckWarriors[0]);
				p1CardDeck1.GetComponent<tk2dUIItem>().OnDownUIItem += ClickOnCardDeck;
				p1CardDeck1.SetActive(true);
			}else{
				p1CardDeck1.SetActive(false);
			}
		
		
			if(p1DeckWarriors.ContainsKey(1))
			{
				CardController card = p1CardDeck2.GetComponent<CardController>();
				card.setCharacter(p1DeckWarriors[1]);
				p1CardDeck2.GetComponent<tk2dUIItem>().OnDownUIItem += ClickOnCardDeck;
				p1CardDeck2.SetActive(true);
			}else{
				p1CardDeck2.SetActive(false);
			}
		
		
			if(p1DeckWarriors.ContainsKey(2))
			{
				CardController card = p1CardDeck3.GetComponent<CardController>();
				card.setCharacter(p1DeckWarriors[2]);
				p1CardDeck3.GetComponent<tk2dUIItem>().OnDownUIItem += ClickOnCardDeck;
				p1CardDeck3.SetActive(true);
			}else{
				p1CardDeck3.SetActive(false);
			}
			
			//
			// player 2
			//
		
			p2CardDeck1 = (GameObject)Instantiate(warriorCardPrefab, p2DeckPosition1, Quaternion.identity);
			p2CardDeck2 = (GameObject)Instantiate(warriorCardPrefab, p2DeckPosition2, Quaternion.identity);
			p2CardDeck3 = (GameObject)Instantiate(warriorCardPrefab, p2DeckPosition3, Quaternion.identity);
			p2CardDeck1.transform.localScale = p2DeckScale;
			p2CardDeck2.transform.localScale = p2DeckScale;
			p2CardDeck3.transform.localScale = p2DeckScale;
		
			if(p2DeckWarriors.ContainsKey(0))
			{
				CardController card = p2CardDeck1.GetComponent<CardController>();
				card.setCharacter(p2DeckWarriors[0]);
				p2CardDeck1.SetActive(true);
			}else{
				p2CardDeck1.SetActive(false);
			}
		
		
			if(p2DeckWarriors.ContainsKey(1))
			{
				CardController card = p2CardDeck2.GetComponent<CardController>();
				card.setCharacter(p2DeckWarriors[1]);
				p2CardDeck2.SetActive(true);
			}else{
				p2CardDeck2.SetActive(false);
			}
		
		
			if(p2DeckWarriors.ContainsKey(2))
			{
				CardController card = p2CardDeck3.GetComponent<CardController>();
				card.setCharacter(p2DeckWarriors[2]);
				p2CardDeck3.SetActive(true);
			}else{
				p2CardDeck3.SetActive(false);
			}
		
		
			//
			// Dorlavo Player 1
			//
		
			p1DorlavoCardDeck1 = (GameObject)Instantiate(dorlavoCardPrefab, startPositionPlayer1, Quaternion.identity);
			p1DorlavoCardDeck2 = (GameObject)Instantiate(dorlavoCardPrefab, startPositionPlayer1, Quaternion.identity);
			p1DorlavoCardDeck3 = (GameObject)Instantiate(dorlavoCardPrefab, startPositionPlayer1, Quaternion.identity);
		
			p1DorlavoCardDeck1.transform.localScale = startScale;
			p1DorlavoCardDeck2.transform.localScale = startScale;
			p1DorlavoCardDeck3.transform.localScale = startScale;
		
			if(p1DeckDorlavo.ContainsKey(0))
			{
				p1DorlavoCardDeck1.GetComponent<DorlavoCardPrefabController>().setDorlavoCard(p1DeckDorlavo[0]);
				p1DorlavoCardDeck1.GetComponent<tk2dUIItem>().OnDownUIItem += ClickOnDorlavoCardDeck;
				p1DorlavoCardDeck1.SetActive(true);
			}else{
				p1DorlavoCardDeck1.SetActive(false);
			}
		
			if(p1DeckDorlavo.ContainsKey(1))
			{
				p1DorlavoCardDeck2.GetComponent<DorlavoCardPrefabController>().setDorlavoCard(p1DeckDorlavo[1]);
				p1DorlavoCardDeck2.GetComponent<tk2dUIItem>().OnDownUIItem += ClickOnDorlavoCardDeck;
				p1DorlavoCardDeck2.SetActive(true);
			}else{
				p1DorlavoCardDeck2.SetActive(false);
			}
		
			if(p1DeckDorlavo.ContainsKey(2))
			{
				p1DorlavoCardDeck3.GetComponent<DorlavoCardPrefabController>().setDorlavoCard(p1DeckDorlavo[2]);
				p1DorlavoCardDeck3.GetComponent<tk2dUIItem>().OnDownUIItem += ClickOnDorlavoCardDeck;
				p1DorlavoCardDeck3.SetActive(true);
			}else{
				p1DorlavoCardDeck3.SetActive(false);
			}
		
		}
	
	
		void playOpponentCharacterCard()
		{
			// The played card is matched to a hand slot by idCharacter, and that slot flies to the
			// field the controller names. For example, if slot 2 holds id 17 and the controller
			// reports 17, then p2CardDeck2 moves.
			Character c = controller.getOpponentCharacterPlayedInCurrentRound();
			if( c != null)
			{
				CardController card2 = p2CardDeck1.GetComponent<CardController>();
				Character c2 = card2.character;
				CardController card3 = p2CardDeck2.GetComponent<CardController>();
				Character c3 = card3.character;
				CardController card4 = p2CardDeck3.GetComponent<CardController>();
				Character c4 = card4.character;
				
				int field = controller.getFieldForOpponentCardPlayedInCurrentRound(c.idCharacter, "character");
				if(field < 0){
					return;
				}
				
				if(c2.idCharacter == c.idCharacter)
				{
					PlayCardInTheField(p2CardDeck1, fields[field]);
				}
				else if(c3.idCharacter == c.idCharacter)
				{
					PlayCardInTheField(p2CardDeck2, fields[field]);
				}
				else if(c4.idCharacter == c.idCharacter)
				{
					PlayCardInTheField(p2CardDeck3, fields[field]);
				}
			}
		}
	
		void playOpponentDorlavoCard()
		{
			Dorlavo d = controller.getOpponentDorlavoPlayedInCurrentRound();
			if( d != null)
			{
				// The opponent's dorlavo hand is not shown, so a new card is made on each play and
				// flies in from the opponent's corner.
				p2DorlavoCardDeck1 = (GameObject)Instantiate(dorlavoCardPrefab, startPositionPlayer2, Quaternion.identity);
				p2DorlavoCardDeck1.transform.localScale = startScale;
				p2DorlavoCardDeck1.GetComponent<DorlavoCardPrefabController>().setDorlavoCard(d);
				p2DorlavoCardDeck1.SetActive(true);
				
				// The field index comes straight from the controller for this dorlavo's
				// idUserDorlavo.
				PlayCardInTheField(p2DorlavoCardDeck1, fields[controller.getFieldForOpponentCardPlayedInCurrentRound(d.idUserDorlavo, "dorlavo")]);
			}
		}
	
		void playCurrentPlayerCharacterCard()
		{
			Character c = controller.getCurrentPlayerCharacterPlayedInCurrentRound();
			if( c != null)
			{
				// The replayed card is a new object that starts in the local corner. The hand
				// slots keep their own cards.
				GameObject currentCard = (GameObject)Instantiate(warriorCardPrefab, startPositionPlayer1, Quaternion.identity);
				currentCard.transform.localScale = startScale;
				currentCard.GetComponent<CardController>().setCharacter(c);
				currentCard.SetActive(true);
				
				int field = controller.getFieldForCurrentPlayerCardPlayedInCurrentRound(c.idCharacter, "character");			
				if(field < 0){
					return;
				}
				PlayCardInTheField(currentCard, fields[field]);
			}
		}
	
		void playCurrentPlayerDorlavoCard()
		{
			Dorlavo d = controller.getCurrentPlayerDorlavoPlayedInCurrentRound();
			if( d != null)
			{
				// A new card is made, as for the character; the hand's slots keep their cards.
				GameObject currentCard = (GameObject)Instantiate(dorlavoCardPrefab, startPositionPlayer1, Quaternion.identity);
				currentCard.transform.localScale = startScale;
				currentCard.GetComponent<DorlavoCardPrefabController>().setDorlavoCard(d);
				currentCard.SetActive(true);
				
				PlayCardInTheField(currentCard, fields[controller.getFieldForCurrentPlayerCardPlayedInCurrentRound(d.idUserDorlavo, "dorlavo")]);
			}
		}

	
	
		void CardSelectedToPlayPhase1()
		{
		
			if(selectedCard == null)
			{
				return;
			}
		
			CardController cardController = selectedCard.GetComponent<CardController>();
			Character character = cardController.character;
		
			RemoveFieldsHighlights();
		
			// Highlights all fields available for the selected card
			for(int i = 0; i < 6; i++)
			{
				ExagonPVPFightPrefab field = fields[i].GetComponent<ExagonPVPFightPrefab>();
				// A character may go only on a free field whose technique equals one of its two
				// attack or two defence skill ids. Other fields lose their highlight.
				if(field.isFree())
				{
					// If the card is not in one of the available fields(Not an animal)
					if(field.technique == character.attack1SkillId || field.technique == character.attack2SkillId || 
					   field.technique == character.defence1SkillId || field.technique == character.defence2SkillId )
					{
						field.Highlights();
					}
				}
			}
		}
	
		void DorlavoCardSelectedToPlayPhase1()
		{
		
			if(selectedDorlavoCard == null)
			{
				return;
			}
		
			DorlavoCardPrefabController dorlavoController = selectedDorlavoCard.GetComponent<DorlavoCardPrefabController>();
			Dorlavo dorlavo = dorlavoController.dorlavo;
		
			RemoveFieldsHighlights();
		
			// Highlights all fields available for the selected card
			for(int i = 0; i < 6; i++)
			{
				ExagonPVPFightPrefab field = fields[i].GetComponent<ExagonPVPFightPrefab>();
				// A dorlavo matches on a single technique value, and the field must also be free.
				if(field.technique == dorlavo.technique && field.isFree())
				{
					field.Highlights();
				}
			}		
		}

		void CardSelectedReadyToPlayPhase1()
		{

			if(selectedCard != null)
			{
				// Add card to server
				controller.updateCurrentRoundWithCard(selectedCard.GetComponent<CardController>().character, selectedField.GetComponent<ExagonPVPFightPrefab>().fieldId );
				if(!controller.currentPlayersHasPlayedCharacterCardInCurrentRound())
				{
					return;
				}
				
				PlayCardInTheField(selectedCard, selectedField);

				// Once a character is placed the turn may end, and the dorlavo hand opens if no
				// dorlavo was played yet.
				btnEndTurn.SetActive(true);
				if(!controller.currentPlayersHasPlayedDorlavoCardInCurrentRound())
				{
					ShowDorlavoDeckPlayer1();
				}
			}
			else if(selectedDorlavoCard != null)
			{
				DorlavoCardPrefabController dorlavoController = selectedDorlavoCard.GetComponent<DorlavoCardPrefabController>();
				Dorlavo d = dorlavoController.dorlavo;
				// With less than 3 charge the play still goes on, but the player is told to
				// recharge. ClickOnDorlavoCardDeck already blocks charge below 1.
				if(d.active < 3)
				{
					// The warning is only a notice. The play below still goes ahead.
					Manager.Instance.popup.ShowPopupPushNotification(LanguageManager.Instance.GetTextValue("Popup.notification.pvp.rechargedengen"), "charge");
				}
				
				// Add card to server
				controller.updateCurrentRoundWithCard(selectedDorlavoCard.GetComponent<DorlavoCardPrefabController>().dorlavo, selectedField.GetComponent<ExagonPVPFightPrefab>().fieldId );
				if(!controller.currentPlayersHasPlayedDorlavoCardInCurrentRound())
				{
					return;
				}
				PlayCardInTheField(selectedDorlavoCard, selectedField);
				if(!controller.currentPlayersHasPlayedCharacterCardInCurrentRound())
				{
					// After a dorlavo, the character hand opens again if no character was placed
					// yet.
					ShowCharacterDeckPlayer1();
				}
			}

			// The selection is cleared only after a play succeeds; the early returns above leave
			// it as it was.
			selectedField = null;
			selectedDorlavoCard = null;
			selectedCard = null;

		}
	
	
		void playRoundFight()
		{
			// Input stays off for the whole fight pass. checkFightPhases turns it back on later,
			// outside replay mode.
			flagUserInteractionEnabled = false;
			RemoveFieldsHighlights();
		
			// Reset before the first attacker, so playFieldFightCompleted can tell when six
			// attacker turns are done.
			countAttackFieldCompleted = 0;
			playFieldFight();
		}
	
		void playFieldFight()
		{
			// Counted before the attacker is validated, so an empty or invalid field still uses up
			// one of the six turns.
			countAttackFieldCompleted++;
	
			if(indexAttackCard >= 6)
			{
				indexAttackCard = 0;
			}
		
			GameObject fieldAttackerGO = fields[indexAttackCard];
			ExagonPVPFightPrefab fieldAttacker = fieldAttackerGO.GetComponent<ExagonPVPFightPrefab>();
			
			// An invalid attacker finishes its turn at once, which moves on to the next field or
			// ends the pass.
			if(!fieldAttacker.isValidAttacker())
			{
				playFieldFightCompleted();
				return;
			}
		
			// indexDefense is num lesss 1
			int indexDefender = indexAttackCard-1;
			// tileNumb counts the fields checked, so the timing value passed to each defender is
			// 0.2, 0.4 and so on up to 1.0.
			float tileNumb = 0;
			int attacksNum = 0;
			// Up to five defenders are checked, going down from the attacker and wrapping from 0
			// to 5. For example, the attacker at field 2 checks fields 1, 0, 5, 4, 3.
			for(int a = 0; a < 5; a++)
			{
				// Reset clock position
				if(indexDefender == -1)
				{
					indexDefender = 5;
				}
			
				GameObject fieldDefenderGO = fields[indexDefender];
				ExagonPVPFightPrefab fieldDefender = fieldDefenderGO.GetComponent<ExagonPVPFightPrefab>();
			
				tileNumb++;
			
				if(!fieldDefender.isValidDefenderFor(fieldAttacker))
				{
					// Strike a blow and continue to the left
					fieldDefender.startAnimationDefender(tileNumb/5f, 0.2f);
					indexDefender--;
				}
				else
				{
					if(attacksNum == 0)
					{
						// Only the first blow reports completion, so playFieldFightCompleted runs
						// once per attacker even when an area dorlavo hits several fields.
						fieldAttacker.strikeABlowTo(fieldDefender, playFieldFightCompleted, tileNumb/5f);
					}
					else
					{
						fieldAttacker.strikeABlowTo(fieldDefender, null, tileNumb/5f);
					}
					attacksNum++;
					
					// Continue case dorlavo is a area weapon
					if(fieldAttacker.isDorlavo() && fieldAttacker.isAttackLeft())
					{
						// An area dorlavo keeps going to the next field down and may hit several
						// targets. Any other attacker stops after its first hit.
						indexDefender--;
					}
					else
					{
						break;
					}
				}
			}
		
			if(attacksNum > 1)
			{
				// The combo counter is shown only for two or more hits from one attacker.
				ShowHitCombo(attacksNum);
			}
		
			if(attacksNum > 0)
			{
				// fireAttack runs after all strikes are set up. The completion callback given to
				// the first strike then continues the chain.
				fieldAttacker.fireAttack();
			}
			else
			{
				playFieldFightCompleted();
			}
	
	
		}
	
		void playFieldFightCompleted()
		{
			// Runs after each attacker's turn, so the scores refresh after every exchange.
			UpdateUserPoints();
			if(countAttackFieldCompleted >= 6)
			{
				// After six turns, dorlavo fields and character fields without a valid card are
				// reset; characters that still hold a valid card stay on the board.
				cleanTableAfterRound();
			}
		
		
			if(roundNumber < 5)
			{
				// Rounds 1 to 4 always end after exactly six attacker turns.
				if(countAttackFieldCompleted >= 6)
				{
					endRoundFight();
				}
				else
				{
					indexAttackCard++;
					playFieldFight();
				}
			}
			else
			{
				// In round 5 and later, turns keep cycling past six until the character fields
				// left all have the same idUser, or until no character is left.
				bool isTheEnd = false;
				if(roundNumber >= 5)
				{
					int ownerWinner = -1;
					isTheEnd = true;
				
					for(int a = 0; a <6; a++)
					{
						GameObject fieldAttackerGO = fields[a];
						ExagonPVPFightPrefab fieldAttacker = fieldAttackerGO.GetComponent<ExagonPVPFightPrefab>();
						if(!fieldAttacker.isFree() && fieldAttacker.isCharacter())
						{
							if(ownerWinner == -1)
							{
								// The first character owner found is the candidate winner. Any
								// field owned by a different user means the fight goes on.
								ownerWinner = (int)fieldAttacker.idUser;
							}
							else if( ownerWinner != fieldAttacker.idUser)
							{
								isTheEnd = false;
								break;
							}
						}
					}
					
					if(isTheEnd)
					{
						endRoundFight();
					}
					else
					{
						indexAttackCard++;
						playFieldFight();
					}
					
				}
			}
		}
	
		void endRoundFight()
		{
			if(roundNumber < 5)
			{
				// Check if at least 5 fields are occupied
				int activeField = 0;
				for(int a = 0; a < 6; a++)
				{
					GameObject fieldAttackerGO = fields[a];
					ExagonPVPFightPrefab fieldAttacker = fieldAttackerGO.GetComponent<ExagonPVPFightPrefab>();
					if(fieldAttacker.isFree())
					{
						activeField++;
					}
				}
				if(activeField < 2)
				{
					indexAttackCard++;
					playRoundFight();
				}
				else
				{
					// Send to server and back
					controller.RoundCompleted(fields);
					SetupSceneAfterRound();
				}
			}
			else
			{
				int activeField = 0;
				
				controller.RoundCompleted(fields);
				
				bool winner = false;

				for( int i = 0; i< 6 ; i++)
				{
					ExagonPVPFightPrefab p = fields[i].GetComponent<ExagonPVPFightPrefab>();
					if(!p.isFree() )
					{
						//number of not free fiels
						activeField++;
					}
					// The owner of the first occupied character field, in field order, is declared
					// the winner. In replay mode nothing is sent.
					if(!p.isFree() && p.isCharacter() && !replayMode)
					{
						controller.updateWinnerFight(p.idUser);
						controller.UpdateDataOnServer();
						startCountdown = false;
						winner = true;
						break;
					}
				}
				
				// all defenders are gone
				if(activeField == 0 && !winner && !replayMode)
				{
					// Who lost the fight
					controller.updateWinnerFight(controller.getDefensorUserId());
					controller.UpdateDataOnServer();
					startCountdown = false;
				}
				
				// Because the fight is now over, this call leads to ShowResultFight instead of a
				// new round.
				SetupSceneAfterRound();
			}
		}
	
		void cleanTableAfterRound()
		{
			for( int i = 0; i< 6 ; i++)
			{
				GameObject fieldGO = fields[i];
				ExagonPVPFightPrefab fieldGO_script = fieldGO.GetComponent<ExagonPVPFightPrefab>();
			
				// Free fields are reset as well, so every field except one with a valid character
				// card starts the next round cleared.
				if(!fieldGO_script.isFree())
				{
					if(fieldGO_script.isDorlavo())
					{
						fieldGO_script.resetPosition();
					}
					else if(fieldGO_script.isCharacter())
					{
						if(!fieldGO_script.hasValidCard())
						{
							fieldGO_script.resetPosition();
						}
					}
				}
				else
				{
					fieldGO_script.resetPosition();
				}
			}
		}
	
	
		/// <summary>
		/// Dorlavo cards are stacked back first so the character hand can be shown on its own.
		/// </summary>
		void DrawACardForCurrentUser()
		{
			// Reset old cards first
			p1DorlavoCardDeck1.transform.position = startPositionPlayer1;
			p1DorlavoCardDeck2.transform.position = startPositionPlayer1;
			p1DorlavoCardDeck3.transform.position = startPositionPlayer1;
		
			p1DorlavoCardDeck1.transform.localScale = startScale;
			p1DorlavoCardDeck2.transform.localScale = startScale;
			p1DorlavoCardDeck3.transform.localScale = startScale;
		
		
			//
			// Draw a new character card
			//
			GameObject character = (GameObject)Instantiate(warriorCardPrefab, startPositionPlayer1, Quaternion.identity);
			character.transform.localScale = startScale;
		
			CardController card = character.GetComponent<CardController>();
			card.setCharacter(controller.drawCurrentPlayerCharacterForNextRound());
			character.GetComponent<tk2dUIItem>().OnDownUIItem += ClickOnCardDeck;
			character.SetActive(true);
		
			if(!p1CardDeck1.activeSelf)
			{
				// The new card takes the first inactive slot. The order slot 1, 2, 3 matches the
				// order used in DrawCardsToPlayers.
				p1CardDeck1 = character;
			}
			else if(!p1CardDeck2.activeSelf)
			{
				p1CardDeck2 = character;
			}
			else if(!p1CardDeck3.activeSelf)
			{
				p1CardDeck3 = character;
			}
		
			// All three slots are animated into the hand again, so the new card flies from the
			// corner while the kept cards settle in their slots.
			RoundPhase1Player1Animation1(p1CardDeck1, p1CardDeck2, p1CardDeck3);
		
		
			//
			// Draw a new dorlavo  card
			//
			Dorlavo dorlavo = controller.drawCurrentPlayerDorlavoForNextRound();
			// Nothing is added when the controller draws no dorlavo.
			if(dorlavo != null)
			{
				// A dorlavo is added only if a slot is empty. Otherwise the drawn dorlavo is not
				// shown.
				if(!p1DorlavoCardDeck1.activeSelf || !p1DorlavoCardDeck2.activeSelf || !p1DorlavoCardDeck3.activeSelf)
				{
					GameObject dorlavoCard = (GameObject)Instantiate(dorlavoCardPrefab, startPositionPlayer1, Quaternion.identity);
					dorlavoCard.transform.localScale = startScale;
					dorlavoCard.GetComponent<tk2dUIItem>().OnDownUIItem += ClickOnDorlavoCardDeck;
				
					DorlavoCardPrefabController card1 = dorlavoCard.GetComponent<DorlavoCardPrefabController>();
					card1.setDorlavoCard(dorlavo);
					dorlavoCard.SetActive(true);
				
					if(!p1DorlavoCardDeck1.activeSelf)
					{
						p1DorlavoCardDeck1 = dorlavoCard;
					}
					else if(!p1DorlavoCardDeck2.activeSelf)
					{
						p1DorlavoCardDeck2 = dorlavoCard;
					}
					else if(!p1DorlavoCardDeck3.activeSelf)
					{
						p1DorlavoCardDeck3 = dorlavoCard;
					}
				}
			}
		
		}
	
	
		void DrawACardForOpponentUser()
		{
			//
			// Draw a new character card
			//
			GameObject character = (GameObject)Instantiate(warriorCardPrefab, startPositionPlayer2, Quaternion.identity);
			character.transform.localScale = startScale;
		
			CardController card = character.GetComponent<CardController>();
			card.setCharacter(controller.drawOpponentPlayerCharacterForNextRound());
			character.SetActive(true);
		
			if(!p2CardDeck1.activeSelf)
			{
				p2CardDeck1 = character;
			}
			else if(!p2CardDeck2.activeSelf)
			{
				p2CardDeck2 = character;
			}
			else if(!p2CardDeck3.activeSelf)
			{
				p2CardDeck3 = character;
			}
		
			RoundPhase1Player2Animation1(p2CardDeck1, p2CardDeck2, p2CardDeck3);
		}
	
		/// <summary>
		/// Input is turned off during the flight. PlayCardInTheFieldCompleted then calls
		/// checkFightPhases, which turns it back on outside replay mode.
		/// </summary>
		void PlayCardInTheField(GameObject card, GameObject field)
		{
			flagUserInteractionEnabled = false;
		
			// The card and field are passed as callback parameters in that order.
			// PlayCardInTheFieldCompleted reads them back by index 0 and 1.
			Sequence seq = new Sequence(new SequenceParms().OnComplete(PlayCardInTheFieldCompleted, card, field));
		
			// Moved to z -4.75 first so the card stays in front during the whole flight.
			card.transform.position = new Vector3(card.transform.position.x, card.transform.position.y, -4.75f);
			// The whole flight takes 1.6 s: 0.6 s to the centre at scale 0.7, a 0.7 s hold, then
			// 0.3 s down to the field at scale 0.24.
			seq.Append (HOTween.To(card.transform, 0.6f, new TweenParms().Prop ("position", new Vector3(0, 55, -4.75f)).Prop ("localScale", new Vector3( .7f, .7f, 1)).Ease(EaseType.EaseInOutQuart)));
			seq.AppendInterval(0.7f);
			seq.Append (HOTween.To(card.transform, 0.3f, new TweenParms().Prop ("position", field.transform.position).Prop ("localScale", new Vector3( .24f, .24f, 1)).Ease(EaseType.EaseOutCubic)));
		
			seq.Play();
		}
	
		void PlayCardInTheFieldCompleted(TweenEvent data)
		{
			GameObject card = ((object[])data.parms)[0] as GameObject;
			GameObject field = ((object[])data.parms)[1] as GameObject;
		
		
			if(card == null || field == null)
			{
				return;
			}
		
			ExagonPVPFightPrefab fieldController = field.GetComponent<ExagonPVPFightPrefab>();
		
		
			if(card.GetComponent<CardController>() != null)
			{
				// The field takes its owner and avatar from the controller's lookup for this card,
				// then takes over the card's display.
				fieldController.SetPlayer(controller.getPlayerNumFromCard(card.GetComponent<CardController>().character));
				fieldController.SetAvatarImageUrl(controller.getPlayerAvatarImageFromCard(card.GetComponent<CardController>().character));
				fieldController.SetCharacter(card);
			
				// Deactivating the card marks its hand slot as empty, which the draw methods
				// check.
				card.SetActive(false);
			
				controller.UpdateFields(fields);
			}
			else if(card.GetComponent<DorlavoCardPrefabController>() != null)
			{
				fieldController.SetPlayer(controller.getPlayerNumFromCard(card.GetComponent<DorlavoCardPrefabController>().dorlavo));
				fieldController.SetAvatarImageUrl(controller.getPlayerAvatarImageFromCard(card.GetComponent<DorlavoCardPrefabController>().dorlavo));
				fieldController.SetDorlavo(card);
			
				card.SetActive(false);
			
				controller.UpdateFields(fields);
			}
		
		
			RemoveFieldsHighlights();
		
			UpdateUserPoints();
		
		
			// Continues the phase queue, so chained replays run one after another.
			checkFightPhases();
		}
	
	
		void ShowResultFight()
		{
			startCountdown = false;
			flagUserInteractionEnabled = false;
		
			// The result popup is a new instance. It stays inactive while being configured and is
			// activated at the end.
			GameObject popup = (GameObject) Instantiate(popupResult, new Vector3(0, 0, -5), Quaternion.identity);
			popup.SetActive(false);
			PopupFightResultPrefabController controller1 = popup.GetComponent<PopupFightResultPrefabController>();
			controller1.SetUserInfo(controller.getCurrentPlayerName(), controller.getOpponentPlayerName(), controller.getCurrentPlayerUserImage(), controller.getOpponentPlayerUserImage(), controller.getOpponentPlayerId(), true);
			controller1.SetPrize(controller.getPrizeXP(), controller.getPrizeCoins(), controller.getPrizeLoot());
			if(!controller.isWinner())
			{
				controller1.SetLoser();
			}
			else
			{
				controller1.SetWinner();
				// The score box is filled only for the winner, using the current pointsPlayer1.
				controller1.SetScoreBox(pointsPlayer1);
			}
		
			Manager.Instance.ShowTopBar();
			popupPrefab.SetActive(false);
			btnEndTurn.SetActive(false);
			popup.SetActive(true);
		
		}
	
	
	
		void ClickOnBtnEndTurn(tk2dUIItem clickedUIItem)
		{
			if(!flagUserInteractionEnabled)
			{
				return;
			}
		
			flagUserInteractionEnabled = false;
		
			clickedUIItem.gameObject.SetActive(false);
			noDorlavoCardAllowedText.SetActive(false);
		
			// If both characters are already down, the fight runs at once on this device.
			// Otherwise the board is sent and the screen waits for the opponent.
			if(controller.opponentPlayersHasPlayedCharacterCardInCurrentRound() && controller.currentPlayersHasPlayedCharacterCardInCurrentRound())
			{
				popupController.ShowPopupFightStart( () => {
					playRoundFight();
				});
			}
			else
			{
				// The countdown stops while waiting for the opponent; nothing shown here starts it
				// again.
				startCountdown = false;
			
				popupController.ShowPopupWaitForOpponent();
				controller.UpdateFields(fields);
				controller.UpdateDataOnServer();
			}
		}
	
		void ShakeForEndTurn()
		{
			if(!flagUserInteractionEnabled)
			{
				return;
			}
		
			// Acts only when End Turn is visible, and then behaves exactly like a tap on it.
			if(btnEndTurn.activeSelf)
			{
				ClickOnBtnEndTurn(btnEndTurn.GetComponent<tk2dUIItem>());
			}
		}

		void ClickOnCardDeck(tk2dUIItem clickedUIItem)
		{
			if(!flagUserInteractionEnabled)
			{
				return;
			}
		
			// Only one character may be played per round, so later taps on the hand are ignored.
			if(controller.currentPlayersHasPlayedCharacterCardInCurrentRound() )
			{
				return;
			}
		
			if((clickedUIItem.gameObject).Equals(selectedCard))
			{
				return;
			}
		
			// there is a card selectedc before.... cancel it
			if(selectedCard != null)
			{
				// The previously selected card goes back to its saved place and can no longer be
				// dragged.
				DeselectCardInDeckAnimation1(selectedCard);
				selectedCard.GetComponent<tk2dUIDragItem_mod>().dragEnabled = false;
			}
		
			selectedField = null;
			selectedDorlavoCard = null;
			selectedCard = null;
		
			selectedCard = clickedUIItem.gameObject;
			selectedCard.GetComponent<tk2dUIDragItem_mod>().dragEnabled = true;
		
			// The handler is removed before it is added, so repeated selections of the same card
			// leave one release handler, not several.
			clickedUIItem.OnReleaseUIItem -= SelectedCardReleased;
			clickedUIItem.OnReleaseUIItem += SelectedCardReleased;
		
			SelectCardInDeckAnimation1(selectedCard);
		
			CardSelectedToPlayPhase1();
		}
	
		void SelectedCardReleased(tk2dUIItem item)
		{
			//Raycast to find on what Game Object the Finger Drag is on
			Ray finalPosition = new Ray(item.gameObject.transform.position, Vector3.forward);
		
			for(int i = 0; i < 6; i++)
			{
				ExagonPVPFightPrefab field = fields[i].GetComponent<ExagonPVPFightPrefab>();
				// The first free field whose collider bounds the ray hits counts as a tap on that
				// field, which runs the normal play path.
				if((field.exagon.collider.bounds.IntersectRay(finalPosition)) && field.isFree())
				{
					ClickOnFieldPosition(field.exagon.GetComponent<tk2dUIItem>());
					return;
				}
			}
		
			// A drop outside any free field returns the card and cancels the selection.
			DeselectCardInDeckAnimation1(selectedCard);
		
			selectedField = null;
			selectedDorlavoCard = null;
			selectedCard = null;
		
			RemoveFieldsHighlights();
		}
	
	
		void ClickOnDorlavoCardDeck(tk2dUIItem clickedUIItem)
		{
			if(!flagUserInteractionEnabled)
			{
				return;
			}
		
			if(controller.currentPlayersHasPlayedDorlavoCardInCurrentRound() )
			{
				return;
			}
		
			// Stops the selection when a dorlavo could fill a field that a character still needs.
			if(!isThereSpaceForDorlavoCardInFields())
			{
				return;
			}
		
			// there is a card selectedc before.... cancel it
			if(selectedDorlavoCard != null)
			{
				DeselectCardInDeckAnimation1(selectedDorlavoCard);
				selectedDorlavoCard.GetComponent<tk2dUIDragItem_mod>().dragEnabled = false;
			}
		
			DorlavoCardPrefabController card = clickedUIItem.gameObject.GetComponent<DorlavoCardPrefabController>();
			Dorlavo d = card.dorlavo;
			// A dorlavo with charge below 1 cannot be selected.
			if(d.active < 1)
			{
				Manager.Instance.popup.ShowPopupPushNotification(LanguageManager.Instance.GetTextValue("Popup.notification.pvp.cantusedengen"), "charge");
				return;
			}
		
			selectedField = null;
			selectedDorlavoCard = null;
			selectedCard = null;
		
			selectedDorlavoCard = clickedUIItem.gameObject;
			selectedDorlavoCard.GetComponent<tk2dUIDragItem_mod>().dragEnabled = true;
		
			// The same remove-then-add step as for characters keeps one release handler per card.
			clickedUIItem.OnReleaseUIItem -= SelectedDorlavoCardReleased;
			clickedUIItem.OnReleaseUIItem += SelectedDorlavoCardReleased;
		
		
			SelectCardInDeckAnimation1(selectedDorlavoCard);
		
			DorlavoCardSelectedToPlayPhase1();
		}
	
	
		void SelectedDorlavoCardReleased(tk2dUIItem item)
		{
			//Raycast to find on what Game Object the Finger Drag is on
			Ray finalPosition = new Ray(item.gameObject.transform.position, Vector3.forward);
		
			for(int i = 0; i < 6; i++)
			{
				ExagonPVPFightPrefab field = fields[i].GetComponent<ExagonPVPFightPrefab>();
				if((field.exagon.collider.bounds.IntersectRay(finalPosition)) && field.isFree())
				{
					ClickOnFieldPosition(field.exagon.GetComponent<tk2dUIItem>());
					return;
				}
			}
		
			DeselectCardInDeckAnimation1(selectedDorlavoCard);
		
			selectedField = null;
			selectedDorlavoCard = null;
			selectedCard = null;
		
			RemoveFieldsHighlights();
		}
	
	
		bool isThereSpaceForDorlavoCardInFields()
		{
			int activeField = 0;
			for(int i = 0; i < 6; i++)
			{
				ExagonPVPFightPrefab field = fields[i].GetComponent<ExagonPVPFightPrefab>();
				if(!field.isFree() )
				{
					//number of not free fiels
					activeField++;
				}
			}
		
			// Each player who has not placed a character yet keeps a field reserved. For example
			// with 4 fields taken and one character still missing, 5 < 6, so a dorlavo fits. With a
			// second character missing, 6 blocks it.
			if(!controller.opponentPlayersHasPlayedCharacterCardInCurrentRound())
			{
				activeField++;
			}
		
			if(!controller.currentPlayersHasPlayedCharacterCardInCurrentRound())
			{
				activeField++;
			}
		
		
			if(activeField >= 6)
			{
				// The notice stays visible until a deck button or End Turn hides it.
				noDorlavoCardAllowedText.SetActive(true);
				return false;
			}
		
			return true;
		}
	
	
		void ClickOnFieldPosition(tk2dUIItem clickedUIItem)
		{
			if(!flagUserInteractionEnabled)
			{
				return;
			}
		
			// The clicked item is the hexagon child. The field script sits on its parent.
			ExagonPVPFightPrefab field = clickedUIItem.transform.parent.gameObject.GetComponent<ExagonPVPFightPrefab>();
			if(!field.isFree())
			{
				return;
			}
		
			// Tapping a field with nothing selected does nothing.
			if(selectedCard == null && selectedDorlavoCard == null)
			{
				return;
			}
		
		
			// mark field as selected
			selectedField = clickedUIItem.transform.parent.gameObject;
			CardSelectedReadyToPlayPhase1();
		}
	
	
		void ClickOnDorlavoDeckPlayer1(tk2dUIItem clickedUIItem)
		{
			if(!flagUserInteractionEnabled)
			{
				return;
			}
		
			// Switching hands hides the notice and removes the highlights of the previous
			// selection.
			noDorlavoCardAllowedText.SetActive(false);
			RemoveFieldsHighlights();
			ShowDorlavoDeckPlayer1();
		}
	
		void ClickOnCharacterDeckPlayer1(tk2dUIItem clickedUIItem)
		{
			if(!flagUserInteractionEnabled)
			{
				return;
			}
		
			noDorlavoCardAllowedText.SetActive(false);
			RemoveFieldsHighlights();
			ShowCharacterDeckPlayer1();
		}

	
	
		void RoundPhase1Player1Animation1(GameObject c1, GameObject c2, GameObject c3)
		{
		
			// Old hand tweens are killed first so two tweens do not move the same transform at
			// once.
			if(anim01 != null)
			{
				anim01.Kill();
			}
			if(anim02 != null)
			{
				anim02.Kill();
			}
			if(anim03 != null)
			{
				anim03.Kill();
			}
		
		
			// C1
			TweenParms ret1 = new TweenParms();
			ret1.Prop("position", p1DeckPosition1);
			ret1.Prop("localScale", p1DeckScale);
			ret1.Ease(EaseType.EaseOutBack);
			ret1.Delay(0f);
			anim01 = HOTween.To(c1. transform, .5f, ret1);
		
			TweenParms ret2 = new TweenParms();
			ret2.Prop("position", p1DeckPosition2);
			ret2.Prop("localScale", p1DeckScale);
			ret2.Ease(EaseType.EaseOutBack);
			// The slots start 0.2 s apart and each takes 0.5 s, so the third card lands 0.9 s
			// after the call.
			ret2.Delay(0.2f);
			anim02 = HOTween.To(c2. transform, .5f, ret2);
		
			TweenParms ret3 = new TweenParms();
			ret3.Prop("position", p1DeckPosition3);
			ret3.Prop("localScale", p1DeckScale);
			ret3.Ease(EaseType.EaseOutBack);
			ret3.Delay(0.4f);
			anim03 = HOTween.To(c3. transform, .5f, ret3);
		}
	
	
		/// <summary>
		/// The same animation as the local hand, but toward the opponent's slot positions and
		/// scale.
		/// </summary>
		void RoundPhase1Player2Animation1(GameObject c1, GameObject c2, GameObject c3)
		{
		
			if(anim04 != null)
			{
				anim04.Kill();
			}
			if(anim05 != null)
			{
				anim05.Kill();
			}
			if(anim06 != null)
			{
				anim06.Kill();
			}
		
		
			// C1
			TweenParms ret1 = new TweenParms();
			ret1.Prop("position", p2DeckPosition1);
			ret1.Prop("localScale", p2DeckScale);
			ret1.Ease(EaseType.EaseOutBack);
			ret1.Delay(0f);
			anim04 = HOTween.To(c1. transform, .5f, ret1);
		
			TweenParms ret2 = new TweenParms();
			ret2.Prop("position", p2DeckPosition2);
			ret2.Prop("localScale", p2DeckScale);
			ret2.Ease(EaseType.EaseOutBack);
			ret2.Delay(0.2f);
			anim05 = HOTween.To(c2. transform, .5f, ret2);
		
			TweenParms ret3 = new TweenParms();
			ret3.Prop("position", p2DeckPosition3);
			ret3.Prop("localScale", p2DeckScale);
			ret3.Ease(EaseType.EaseOutBack);
			ret3.Delay(0.4f);
			anim06 = HOTween.To(c3. transform, .5f, ret3);
		}
	
	
		void SelectCardInDeckAnimation1(GameObject go)
		{
			// The card's current place is saved so DeselectCardInDeckAnimation1 can put it back.
			lastSelectedCardScale = go.transform.localScale;
			lastSelectedCardPosition = go.transform.localPosition;
		
			go.transform.localScale = p1DeckScaleSelected;
		
			// The card keeps its x but is raised, brought forward and enlarged to show which card
			// is selected.
			go.transform.localPosition = new Vector3(go.transform.localPosition.x, p1DeckPositionSelected.y, p1DeckPositionSelected.z);
		}
	
		void DeselectCardInDeckAnimation1(GameObject go)
		{
			// Safe to call with no selection; it then does nothing.
			if(go == null)
			{
				return;
			}
			go.transform.localScale = lastSelectedCardScale;
			go.transform.localPosition = lastSelectedCardPosition;
		}

	
		void RemoveFieldsHighlights()
		{
			for(int i = 0; i < 6; i++)
			{
				ExagonPVPFightPrefab field = fields[i].GetComponent<ExagonPVPFightPrefab>();
				field.RemoveHighlights();
			}
		}
	
		void UpdateRoundIndicator()
		{
			// The round text always ends in "/5", and the number comes from the controller, not
			// from roundNumber.
			roundNumberLabel.text = LanguageManager.Instance.GetTextValue("FightPVP.timerRound") + " " + controller.getRoundNumber() + "/5";
		
			// Hides the indicator on the field before the current one. At index 0 no field is
			// hidden, so field 5 keeps any indicator it had.
			if(indexAttackCardField > 0)
			{
				ExagonPVPFightPrefab previus = fields[indexAttackCardField-1].GetComponent<ExagonPVPFightPrefab>();
				previus.HideTurnIndicator();
			}
		
			if(indexAttackCardField >= 0)
			{
				ExagonPVPFightPrefab current =  fields[indexAttackCardField].GetComponent<ExagonPVPFightPrefab>();
				current.DisplayTurnIndicator();
			}
		}
	
	
		void UpdateUserPoints()
		{
			// A field adds its defense to its owner's total. For example, player-1 fields with
			// defense 3 and 5 give 8; fields with no owner add nothing.
			int points1 = 0;
			int points2 = 0;
		
			for(int i = 0; i < 6; i++)
			{
				GameObject fieldGO = fields[i];
				ExagonPVPFightPrefab field = fieldGO.GetComponent<ExagonPVPFightPrefab>();
				if(field.isPlayer1())
				{
					points1 = points1 + field.defense;
				}
				else if(field.isPlayer2())
				{
					points2 = points2 + field.defense;
				}
			}
		
			pointsPlayer1 = points1;
			pointsPlayer2 = points2;
			pointsPlayer1Label.GetComponent<tk2dTextMesh>().text = ( pointsPlayer1).ToString();
			pointsPlayer2Label.GetComponent<tk2dTextMesh>().text = ( pointsPlayer2).ToString();
		}
	
	
		void ShowDorlavoDeckPlayer1()
		{
			selectedField = null;
			selectedDorlavoCard = null;
			selectedCard = null;
		
			// The character hand is stacked in the corner so only the dorlavo hand is spread out.
			p1CardDeck1.transform.position = startPositionPlayer1;
			p1CardDeck2.transform.position = startPositionPlayer1;
			p1CardDeck3.transform.position = startPositionPlayer1;
		
			p1CardDeck1.transform.localScale = startScale;
			p1CardDeck2.transform.localScale = startScale;
			p1CardDeck3.transform.localScale = startScale;
		
			// The dorlavo hand animates only when at least one dorlavo card is left.
			if(p1DorlavoCardDeck1.activeSelf || p1DorlavoCardDeck2.activeSelf || p1DorlavoCardDeck3.activeSelf)
			{
				RoundPhase1Player1Animation1(p1DorlavoCardDeck1, p1DorlavoCardDeck2, p1DorlavoCardDeck3);
			}
		}
	
		void ShowCharacterDeckPlayer1()
		{
			selectedField = null;
			selectedDorlavoCard = null;
			selectedCard = null;
		
			// This mirrors ShowDorlavoDeckPlayer1: the dorlavo cards are stacked and the character
			// hand is spread out.
			p1DorlavoCardDeck1.transform.position = startPositionPlayer1;
			p1DorlavoCardDeck2.transform.position = startPositionPlayer1;
			p1DorlavoCardDeck3.transform.position = startPositionPlayer1;
		
			p1DorlavoCardDeck1.transform.localScale = startScale;
			p1DorlavoCardDeck2.transform.localScale = startScale;
			p1DorlavoCardDeck3.transform.localScale = startScale;
		
			RoundPhase1Player1Animation1(p1CardDeck1, p1CardDeck2, p1CardDeck3);
		}
	
	
		void ShowHitCombo(int num)
		{
			GameObject hitCombo = (GameObject) Instantiate(HitComboPrefab, new Vector3(0, 0, -6.5f), Quaternion.identity);
			// The hit count is set while the object is inactive, and the object is activated
			// afterwards.
			hitCombo.SetActive(false);
			hitCombo.GetComponent<FightHitComboPrefab>().setHitNumber(num);
			hitCombo.SetActive(true);
		}
	
		ArrayList ShuffleList(ArrayList inputList)
		{
			ArrayList randomList = new ArrayList();
		
			System.Random r = new System.Random();
			int randomIndex = 0;
			// Empties inputList. Each pass moves one random item to the new list, so every item
			// appears once. For example, [a,b,c] with picks 1, 0, 0 gives [b,a,c].
			while (inputList.Count > 0)
			{
				randomIndex = r.Next(0, inputList.Count); //Choose a random object in the list
				randomList.Add(inputList[randomIndex]); //add it to the new, random list
				inputList.RemoveAt(randomIndex); //remove to avoid duplicates
			}
		
			return randomList; //return the new random list
		}

	}
}
