/*
 * Runs one ambush fight against a chosen opponent by sending requests to the server and keeping
 * what the fight responses return. Callers set the opponent with SetIdOpponent and then drive the
 * steps in order: intro, begin, optional card exchange, then character choice and round play for
 * each round. Each step stores its parsed response in the JSON fields and then raises
 * FightDataReady, or raises FightDataError on failure. Each finished round is added to
 * fightSnapshot and the used-card lists, which the result getters read along with the latest
 * round's JSON.
 */
using System; 
using UnityEngine;
using System.Collections.Generic;
using System.Collections;
using SimpleJSON;

namespace TordaRo {
	
/// <summary>
/// Holds all the state of the current fight, so resetFight must run before a new opponent is used.
/// </summary>
public class FightAmbushController : MonoBehaviour {
	
	public int idOpponent;
	/// <summary>
	/// The user's own id, compared with the round's win field to tell whether the user won that
	/// round.
	/// </summary>
	public int idUser;
	public bool isRoundBegin;
	public bool isRoundEnded;
	public bool isFightBegin;
	
	// esta variable controla la peleas.
	public int roundNumber = 1;
	public int idCurrentCharacter;
	public int idCurrentDorlavo;
	public int idCurrentCharacterOpponent;
	
	// estas variables controlan las tenicas seleccionadas en la ronda Actual.
	public int attackTech;
	public int defenceTech;
	/// <summary>
	/// Each entry is an int[5] row added by UpdateFightInfo, one per round in play order.
	/// </summary>
	public ArrayList fightSnapshot = new ArrayList();
	/// <summary>
	/// Holds the opponent's character JSON nodes, while p1CharacterUsed and p1DorlavoUsed hold
	/// plain int ids.
	/// </summary>
	public ArrayList p2CharacterUsed = new ArrayList();
	public ArrayList p1CharacterUsed = new ArrayList();
	public ArrayList p1DorlavoUsed = new ArrayList();
	
	public JSONNode introJson = null;
	public JSONNode deckJson = null;
	public JSONNode p1CharacterDeck = null;
	public JSONNode p2CharacterDeck = null;
	public JSONNode p1DorlavoDeck = null;
	public JSONNode roundBeginJson = null;
	public JSONNode currentRoundJson = null;
	public JSONNode fightlog = null;
	/// <summary>
	/// These callbacks start as empty delegates, so the request handlers can invoke them before
	/// anything subscribes.
	/// </summary>
	public System.Action FightDataReady = delegate {};
	public System.Action<string> FightDataError = delegate(string err) { };
	public System.Action FightLogDataReady = delegate {};
	public System.Action<string> FightLogDataError = delegate(string err) { };
	
	
	protected FightAmbushController () {}

	/// <summary>
	/// resetFight clears idOpponent and idUser, so it has to run before both are set here.
	/// </summary>
	public void SetIdOpponent ( int idOpp ) {
		resetFight();
		this.idOpponent = idOpp;
		this.idUser = Singleton<Manager>.Instance.user.getUserId();
	}
	
	/// <summary>
	/// Clears round and usage state but leaves the intro, deck, round-begin and log JSON in place
	/// until the next responses overwrite them.
	/// </summary>
	public void resetFight() {
		this.roundNumber = 1;
		this.idOpponent = 0;
		this.idUser = 0;
		this.isFightBegin = false;
		this.isRoundEnded = false;
		this.isRoundBegin = false;
		this.idCurrentCharacter = 0;
		this.idCurrentCharacterOpponent = 0;
		this.attackTech = 0;
		this.defenceTech = 0;
		this.idCurrentDorlavo = 0;
		this.currentRoundJson = null;
		this.fightSnapshot = new ArrayList();
		this.p1CharacterUsed = new ArrayList();
		this.p2CharacterUsed = new ArrayList();
		this.p1DorlavoUsed = new ArrayList();
	}
	
	//======================================================
	// Method zone for get results from json data
	//======================================================
	public JSONNode GetIntroData () {
		return introJson;
	}
	
	/// <summary>
	/// The getters in this zone read the "p1" section for the user and the "p2" section for the
	/// opponent, so they are only meaningful after GetFightIntro has succeeded.
	/// </summary>
	public string GetUserName () {
		return introJson["p1"]["username"].Value;
	}

	public string GetUserLevel () {
		return introJson["p1"]["level"].Value;
	}
	
	public string GetUserAvatar () {
		return introJson["p1"]["avatar"].Value;
	}
	
	public string GetOpponentName () {
		return introJson["p2"]["username"].Value;
	}

	public string GetOpponentLevel () {
		return introJson["p2"]["level"].Value;
	}
	
	public string GetOpponentAvatar () {
		return introJson["p2"]["avatar"].Value;
	}
	
	public int GetOpponentId () {
		return introJson["p2"]["id"].AsInt;
	}
	
	public string GetOpponentFamily () {
		return introJson["p2"]["id_family"].Value;
	}
	
	public int GetPrizeCoin () {
		return introJson["prize"]["coins"].AsInt;
	}
	
	public string GetPrizeXp () {
		return (string)introJson["prize"]["xp"];
	}
	
	public string GetPrizeLoot () {
		return (string)introJson["prize"]["loot"];
	}
	
	public int GetPrizePerfect () {
		return introJson["prize"]["perfect"].AsInt;
	}
	
	public int GetPrizeCrystal () {
		return introJson["prize"]["crystals"].AsInt;
	}
	
	public int GetPrizeSkillCard () {
		return introJson["prize"]["skillcard"].AsInt;
	}
	
	//======================================================
	// Method zone for deck management
	//======================================================
	public JSONNode GetDeckData () {
		return deckJson;
	}

	public JSONNode GetDeckCharacterP1Data () {
		return p1CharacterDeck;
	}
	
	public JSONNode GetDeckCharacterP2Data () {
		return p2CharacterDeck;
	}
	
	public JSONNode GetDeckDorlavoP1Data () {
		return p1DorlavoDeck;
	}
	
	//======================================================
	// Method zone for rounds management
	//======================================================
	public JSONNode GetRoundBeginData () {
		return roundBeginJson;
	}
	
	public JSONNode GetRoundData ()	{
		return currentRoundJson;
	}
	
	/// <summary>
	/// Reads the round-begin response, so it is valid once GetFightRoundBegin has succeeded.
	/// </summary>
	public Character GetP2Character () {
		return new Character(roundBeginJson["p2C"]);
	}
	
	/// <summary>
	/// An id of 0 in the first slot of p2D means the opponent played no dorlavo, and null is
	/// returned.
	/// </summary>
	public Dorlavo GetP2Dorlavo () {
		int idDorlavo = currentRoundJson["rr"]["p2D"][0].AsInt;
		if (idDorlavo != 0 ) {
			DorlavoCardUtility dorlavoUtility = new DorlavoCardUtility();
			return dorlavoUtility.getDorlavoById(idDorlavo);
		}
		return null;
	}
	
	public int GetP1TechAttackUsed () {
		return currentRoundJson["rr"]["p1t"]["a"]["id"].AsInt;
	}

	public int GetP1TechDefenceUsed () {
		return currentRoundJson["rr"]["p1t"]["d"]["id"].AsInt;
	}

	public int GetP2TechAttackUsed () {
		return currentRoundJson["rr"]["p2t"]["a"]["id"].AsInt;
	}

	public int GetP2TechDefenceUsed () {
		return currentRoundJson["rr"]["p2t"]["d"]["id"].AsInt;
	}
	
	public string GetP1AttackInfluence () {
		return currentRoundJson["rr"]["p1Sa"].Value;
	}
	
	public string GetP2AttackInfluence () {
		return currentRoundJson["rr"]["p2Sa"].Value;
	}
	
	public int GetP1UpdateDefence () {
		return currentRoundJson["rr"]["p1St"].AsInt;
	}
	
	public int GetP2UpdatedDefence () {
		return currentRoundJson["rr"]["p2St"].AsInt;
	}
	
	public int GetP2DefenceResult () {
		return currentRoundJson["rr"]["p1S"].AsInt;
	}
	
	public int GetP1DefenceResult () {
		return currentRoundJson["rr"]["p2S"].AsInt;
	}
	
	public int GetP1AttackValue () {
		return currentRoundJson["rr"]["p1Cs"]["a"].AsInt;
	}
	
	public int GetP2AttackValue () {
		return currentRoundJson["rr"]["p2Cs"]["a"].AsInt;
	}

	public ArrayList GetDorlavoUsed () {
		return this.p1DorlavoUsed;
	}
	
	public ArrayList GetP1CharacterUsed () {
		return this.p1CharacterUsed;
	}

	public ArrayList GetP2CharacterUsed () {
		return this.p2CharacterUsed;
	}
	
	//======================================================
	//  Method to fight logic and logs
	//======================================================
	public int getBackgroundMusicNumber() {
		// int.Parse throws a FormatException if the family id is not an integer string.
		return int.Parse (GetOpponentFamily());
	}
	
	/// <summary>
	/// Raises FightDataReady again with the data already held, so no request is sent.
	/// </summary>
	public void ContinueFight ()	{
		isRoundEnded = false;
		FightDataReady();
	}
	
	/// <summary>
	/// For example, with idOpponent 42 the path becomes "/clash/start?p2=42&amp;idl".
	/// </summary>
	public void GetFightIntro () {
		
		string postIntro = "/clash/start?p2={0}&idl";
		postIntro = string.Format(postIntro, this.idOpponent.ToString());
		
		NetworkController network = new NetworkController();
		network.error += (string r) => {
			FightDataError(r);
		};
		
		network.success += (string r) => {
			// The "intro" section feeds the profile and prize getters, and the "begin" section is
			// split into the three decks.
			JSONNode rJson = JSON.Parse(r);
			introJson = rJson["intro"];
			deckJson = rJson["begin"];
			p1CharacterDeck = deckJson["p1CharacterDeck"];
			p2CharacterDeck = deckJson["p2CharacterDeck"];
			p1DorlavoDeck = deckJson["p1DorlavoDeck"];
			Singleton<Manager>.Instance.user.UpdateCounters();
			FightDataReady();
		};
		network.GetRequest(postIntro);
	} 
	
	/// <summary>
	/// Records the start as analytics events before posting the opponent id.
	/// </summary>
	public void GetFightBegin () {
		Singleton<Manager>.Instance.social.LogFacebookEvent("NewAmbushFight");
		GA.API.Design.NewEvent("Fight:Ambush:start");
		
		string postBegin = "/clash/begin";
		NetworkController network = new NetworkController();
		Dictionary<string, string> postInputFields = new Dictionary<string, string>();
		postInputFields.Add("p2", this.idOpponent.ToString ());
		
		network.error += (string r) => {
			FightDataError(r);
		};
		
		// Nothing happens on success, so FightDataReady is not raised by this step. Only failures
		// reach listeners.
		network.success += (string r) => {
		};
		network.PostRequest(postBegin, postInputFields);
	}
	
	public void GetFightDiscard (ArrayList list) {
		string postDiscard = "/clash/exchange";
		NetworkController network = new NetworkController();
		
		Dictionary<string, string> postInputFields = new Dictionary<string, string>();
		// Each entry gets its own indexed key. For example, the list {1, 3} posts positions[0]=1
		// and positions[1]=3. An empty list posts no fields.
		for (int i=0; i<list.Count; i++ ){
			postInputFields.Add("positions[" + i +"]", list[i].ToString());
		}
		
		network.error += (string r) => {
			FightDataError(r);
		};
		
		network.success += (string r) => {
			// Only the user's character deck is replaced from the response. The opponent and
			// dorlavo decks stay as they were.
			UpdateP1Deck (JSON.Parse(r));
			Singleton<Manager>.Instance.user.UpdateCounters();
			FightDataReady();
		};
		network.PostRequest(postDiscard, postInputFields);
	}

	public void GetFightRoundBegin () {
		
		string postRoundBegin = "/clash/round/character";
		NetworkController network = new NetworkController();
		
		Dictionary<string, string> postInputFields = new Dictionary<string, string>();
		// idCurrentCharacter must be chosen before this call. UpdateFightInfo sets it back to 0
		// after each round.
		postInputFields.Add ("id_character", this.idCurrentCharacter.ToString());
		
		network.error += (string r) => {
			FightDataError(r);
		};
		
		network.success += (string r) => {
			// Stores the opponent's character for the round and records both characters as used
			// before listeners are notified.
			roundBeginJson = JSON.Parse(r);
			idCurrentCharacterOpponent = roundBeginJson["p2C"]["id_character"].AsInt;
			isRoundBegin = true;
			isFightBegin = true;
			UpdateP1CharacterUsed (idCurrentCharacter);
			UpdateP2CharacterUsed (roundBeginJson["p2C"]);
			FightDataReady();
		};
		network.PostRequest(postRoundBegin, postInputFields);	
	}
	
	public void GetFightRound () {
		
		string postRound = "/clash/round/start";
		NetworkController network = new NetworkController();
		
		Dictionary<string, string> postInputFields = new Dictionary<string, string>();
		postInputFields.Add("techniques[0]", this.attackTech.ToString());
		postInputFields.Add("techniques[1]", this.defenceTech.ToString());
		// The server receives an empty dorlavo field when none was chosen, rather than the id 0.
		if (idCurrentDorlavo == 0) {
			postInputFields.Add("dorlavo", string.Empty);
		}
		else {
			postInputFields.Add("dorlavo", this.idCurrentDorlavo.ToString());
		}
		
		network.error += (string r) => {
			FightDataError(r);
		};
		
		network.success += (string r) => {
			currentRoundJson = JSON.Parse(r);
			// The round is recorded before FightDataReady, so listeners already see the updated
			// snapshot, flags and fight result.
			UpdateFightInfo();
			FightDataReady();
		};
		network.PostRequest(postRound, postInputFields);
	}
	
	/// <summary>
	/// Uses its own callback pair, so a log failure does not reach the fight's error listeners.
	/// </summary>
	public void GetFightLog () {
		string getFightlog = "/user/clashesambush";
		NetworkController network = new NetworkController();
		
		network.error += (string r) => {
			FightLogDataError(r);
		};
		
		network.success += (string r) => {
			fightlog = JSON.Parse(r);
			FightLogDataReady();
		};
		network.GetRequest(getFightlog);
	}
	
	private void UpdateFightInfo () {
		int winner = 0;
		// The winner flag is 1 only when the round's win id equals idUser, and 0 otherwise.
		if (currentRoundJson["rr"]["win"].AsInt == this.idUser) {
			winner = 1;
		}
		int idDorlavoOpponent = currentRoundJson["rr"]["p2D"][0].AsInt;
		// Row layout is [p1 character, p1 dorlavo, p2 character, p2 dorlavo, winner flag].
		// GetRoundResult reads index 4, so keep this order.
		int[] roundResult = { this.idCurrentCharacter, this.idCurrentDorlavo, this.idCurrentCharacterOpponent, idDorlavoOpponent, winner};
		// The row is built from the current ids before they are cleared below, so this order must
		// stay.
		this.fightSnapshot.Add( roundResult );
		
		roundNumber++;
		// A dorlavo id of 0 means no dorlavo was played this round, so nothing is marked as used.
		if (idCurrentDorlavo != 0) {
			UpdateP1DorlavoUsed (idCurrentDorlavo);
			Singleton<Manager>.Instance.user.UpdateDorlavoActive(idCurrentDorlavo, 1);
			
		}
		
		this.isRoundBegin = false;
		this.isRoundEnded = true;
		// Clearing the dorlavo means the next GetFightRound sends an empty dorlavo field unless a
		// new one is chosen.
		this.idCurrentDorlavo = 0;
		this.idCurrentCharacter = 0;
		this.idCurrentCharacterOpponent = 0;
		
		// This check runs after the round is recorded. The skill card is granted only when the
		// player won the fight, as the result screen tells, and the intro offered a skill card prize.
		if (this.IsFightFinish() && this.isUserWinner() && this.GetPrizeSkillCard() != 0 ) {			
			Singleton<Manager>.Instance.user.UpdateSkillCard();
		}
	}
	
	/// <summary>
	/// Rounds are numbered from 1, so round 1 reads index 0. A round that has not been recorded
	/// makes the ArrayList indexer throw ArgumentOutOfRangeException.
	/// </summary>
	public int GetRoundResult (int round) {
		int[] rresult = (int[]) this.fightSnapshot[round-1];
		return rresult[4];
	}
	
	/// <summary>
	/// Uses the same comparison as the winner flag in UpdateFightInfo, but only for the latest
	/// round.
	/// </summary>
	public bool IsUserWinnerInLastRound () {
		if (this.currentRoundJson["rr"]["win"].AsInt == this.idUser) {
			return true;
		}
		return false;
	}
	
	public bool AreDorlavoInDeck () {
		// An empty dorlavo deck never offers a dorlavo.
		if (p1DorlavoDeck.Count <= 0) { return false; }
		
		ArrayList dorlavoUsed = GetDorlavoUsed();
		// Every dorlavo in the deck counts as spent once the used list is as long as the deck. This
		// counts entries, not distinct ids.
		if ( dorlavoUsed.Count == p1DorlavoDeck.Count ) {
			return false;
		}
		return true;
	} 
	
	/// <summary>
	/// Reads the running score from cr, with slot 0 for the user and slot 1 for the opponent. For
	/// example, [1,3] ends the fight because the opponent has 3. [3,1] also ends it. [3,0] does not
	/// end it, while [5,0] does.
	/// </summary>
	public bool IsFightFinish () {
		if (this.currentRoundJson == null) {
			return false;
		}
		
		// The score check is skipped when cr's Value is the text null.
		if (this.currentRoundJson["cr"].Value != "null") {
			int resultP1 = this.currentRoundJson["cr"][0].AsInt;
			int resultP2 = this.currentRoundJson["cr"][1].AsInt;
			if ( resultP2 == 3 ) {
				return true;
			}
			else if (resultP1 >= 3 && resultP2 != 0 ) {
				return true;
			}
			else if (resultP1 == 5) {
				return true;
			}
		}
		return false;
	}
	
	public ArrayList GetRoundsResult () {
		return this.fightSnapshot;
	}
	
	/// <summary>
	/// Returns an empty array while the fight is still going, so callers check Length before
	/// indexing.
	/// </summary>
	public int[] GetFinalResult () {
		if (IsFightFinish()) {
			int[] fightResult = {this.currentRoundJson["cr"][0].AsInt, this.currentRoundJson["cr"][1].AsInt};
			return fightResult;
		}
		else return new int[0];
	}
	
	public bool isUserWinner () {
		int[] resultFight = GetFinalResult();
		// A tie counts as not won, because the user's score must be strictly greater.
		if (resultFight.Length > 0 && resultFight[0] > resultFight[1] ) {
			return true;
		}
		return false;
	}
	
	public bool isPerfect () {
		int[] resultFight = GetFinalResult();
		// A fight counts as perfect only when the user's final score is 5.
		if (resultFight.Length > 0 && resultFight[0] == 5 ) {
			return true;
		}
		return false;
	}
	
	/// <summary>
	/// Replaces the whole user character deck with the one in the exchange response.
	/// </summary>
	private void UpdateP1Deck (JSONNode p1NewDeck) {
		this.p1CharacterDeck = p1NewDeck["p1CharacterDeck"];
	}

	private void UpdateP2CharacterUsed (JSONNode character) {
		this.p2CharacterUsed.Add(character);
	}
	
	private void UpdateP1CharacterUsed (int idCharacter) {
		this.p1CharacterUsed.Add(idCharacter);
	}
	
	private void UpdateP1DorlavoUsed (int idDorlavo) {
		this.p1DorlavoUsed.Add(idDorlavo);
	}
	
}
}
