/*
 * Holds the client-side state of one player-versus-player card fight: it downloads the fight as
 * JSON, splits it into both players' character and Dorlavo decks, the board fields and the
 * per-round card lists, and answers the UI's questions about hands, turns and placements. After
 * GetFightData or NewFightData succeeds, parseFightData fills the state, then
 * calculateRoundNumber, parseRounds and checkAutomaticResponse run in that order, because each
 * reads what the one before set. During play the UI appends cards with updateCurrentRoundWithCard,
 * copies the board back with UpdateFields or RoundCompleted, and pushes the result with
 * UpdateDataOnServer. When the automatic-response flags allow it, the controller also picks and
 * places a character for the opponent and posts that move separately. Network results reach
 * listeners only through the public Action events.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using SimpleJSON;
using UnityEngine;

namespace TordaRo
{
    /// <summary>
    /// A MonoBehaviour, so it lives on a scene object; most of the fight state below is reassigned
    /// each time a fight response is parsed.
    /// </summary>
    public class FightPVPController : MonoBehaviour
    {
        /// <summary>
        /// Both players' character decks, keyed by position in the server's deck array (0, 1, 2,
        /// ...), not by card id; lookups by card id go through getCharacterFromDeck.
        /// </summary>
        private Dictionary<int, Character> currentPlayerDeckCharacters;
        private Dictionary<int, Character> opponentDeckCharacters;

        /// <summary>
        /// Dorlavo decks, keyed the same way; Dorlavo cards are identified by idUserDorlavo rather
        /// than by a character id.
        /// </summary>
        private Dictionary<int, Dorlavo> currentPlayerDeckDorlavo;
        private Dictionary<int, Dorlavo> opponentDeckDorlavo;

        /// <summary>
        /// Player profile nodes; their "id" decides which cards and fields belong to the current
        /// player, and "username", "avatar" and "id_family" feed the getters.
        /// </summary>
        private JSONNode currentPlayerInfo;
        private JSONNode opponentPlayerInfo;

        /// <summary>
        /// Counter nodes, read only for their "xp" value.
        /// </summary>
        private JSONNode currentPlayerInfoCounter;
        private JSONNode opponentPlayerInfoCounter;

        /// <summary>
        /// fields is the board as a JSON array indexed like the on-screen hexagons; rounds is an
        /// array of rounds, each an array of played-card objects with idUser, type, idCard and
        /// field; info carries winner, completion, prizes, idu_1 and timeout_last_update.
        /// </summary>
        private JSONNode fields;
        private JSONNode rounds;
        private JSONNode info;

        /// <summary>
        /// Card nodes already out of play, rebuilt by parseRounds: every character or Dorlavo card
        /// from earlier rounds, plus the current player's cards in the current round. Matching
        /// against them uses idCard alone, whichever player played the card.
        /// </summary>
        private ArrayList usedCharacter;
        private ArrayList usedDorlavo;

        /// <summary>
        /// Cards already dealt to a hand in this view; the list is created anew by the matching
        /// getXxxDeck method and extended by the drawXxxForNextRound method, which skips anything
        /// listed here.
        /// </summary>
        private ArrayList currentPlayerDrawedCharacter;
        private ArrayList currentPlayerDrawedDorlavo;

        private ArrayList opponentPlayerDrawedCharacter;
        private ArrayList opponentPlayerDrawedDorlavo;

        /// <summary>
        /// Current round, 1-based and kept between 1 and 5 once a fight is parsed, so
        /// rounds[roundNumber - 1] is the current round's card list.
        /// </summary>
        private int roundNumber;
        private int currentPVPId;
        /// <summary>
        /// Set locally once a winner is known; isCompleted also honours the server's completed
        /// flag.
        /// </summary>
        private bool fightCompleted;

        /// <summary>
        /// When true, the opponent's character is chosen locally each time rounds are parsed,
        /// regardless of timeout, and buildAndSendAutomaticResponse is not cleared after a post.
        /// SetIdPVP and SetIdUserOpponent set it to the opposite of their online argument.
        /// </summary>
        public bool continueUntilTheEnd;
        /// <summary>
        /// Set by parseRounds when the current player already has a card of that kind in the
        /// current round; the hand getters then return one card fewer.
        /// </summary>
        private bool currentUserHasPlayedACharacterCardInTheLastRound;
        private bool currentUserHasPlayedADorlavoCardInTheLastRound;
		/// <summary>
		/// Allows checkAutomaticResponse to play for the opponent once timeout_last_update is below
		/// -900, and gates the post in RoundCompleted; cleared after one post unless
		/// continueUntilTheEnd is set.
		/// </summary>
		public bool buildAndSendAutomaticResponse;

        /// <summary>
        /// Pending fight to load; DownloadFight consumes both and resets them to zero.
        /// </summary>
        private int idPVP;
        private int idUserOpponent;

        /// <summary>
        /// Events start as empty delegates so they can be invoked without a null check;
        /// FightDataReady and FightDataError follow GetFightData and NewFightData.
        /// </summary>
        public Action FightDataReady = delegate{};
        public Action<string> FightDataError = delegate{};

        /// <summary>
        /// Raised from UpdateDataOnServer's response.
        /// </summary>
        public Action FightDataUpdated = delegate{};
        public Action<string> FightDataUpdateError = delegate{};

        /// <summary>
        /// Raised from GetFightLog with the parsed log or the error text.
        /// </summary>
        public Action<JSONNode> FightLogReady = delegate{};
        public Action<string> FightLogError = delegate{};

        protected FightPVPController()
        {
        }

        /// <summary>
        /// Selects an existing fight to load; an offline call (online false) also turns on
        /// continueUntilTheEnd, so the opponent's moves are generated locally each round.
        /// </summary>
        public void SetIdPVP(int id, bool online = false)
        {
            if (online)
            {
                continueUntilTheEnd = false;
            }
            else
            {
                continueUntilTheEnd = true;
            }
            
            idPVP = id;
        }

        /// <summary>
        /// Selects an opponent for a new fight; DownloadFight prefers this over idPVP when both are
        /// set. The online flag works as in SetIdPVP.
        /// </summary>
        public void SetIdUserOpponent(int id, bool online = false)
        {
            if (online)
            {
                continueUntilTheEnd = false;
            }
            else
            {
                continueUntilTheEnd = true;
            }
            
            idUserOpponent = id;
        }

        /// <summary>
        /// Builds the current player's visible hand: walks the deck in key order, skips any card
        /// whose id appears in usedCharacter and keeps the first three others, or two if the player
        /// already placed a character this round. Kept cards are rekeyed 0, 1, 2 and recorded in a
        /// freshly reset drawn list. Example: deck ids 4, 7, 9, 12 with 7 used gives {0: 4, 1: 9,
        /// 2: 12}.
        /// </summary>
        public Dictionary<int, Character> getCurrentPlayerDeckCharacters()
        {
            Dictionary<int, Character> d = new Dictionary<int, Character>();

			int index = 0;
			currentPlayerDrawedCharacter = new ArrayList();

			foreach (KeyValuePair<int, Character> entry in currentPlayerDeckCharacters)
            {
				bool isPlayed = false;
				
				for (int i = 0; i < usedCharacter.Count; i++)
				{
					JSONNode currentCard = (JSONNode) usedCharacter[i];
					if (currentCard["idCard"].AsInt == entry.Value.idCharacter)
					{
						isPlayed = true;
						break;
					}
				}
				
                if (!isPlayed)
                {
                    d.Add(index, entry.Value);
                    currentPlayerDrawedCharacter.Add(entry.Value);
                    index++;
                }
                
                // Checked after every deck entry, so the loop stops as soon as the hand is full.
                if (d.Count >= 3 || (currentUserHasPlayedACharacterCardInTheLastRound && d.Count >= 2))
                {
                    break;
                }
            }

            return d;
        }

        /// <summary>
        /// Same hand selection for Dorlavo cards, matching used cards by idUserDorlavo and
        /// shrinking to two when a Dorlavo was already played this round.
        /// </summary>
        public Dictionary<int, Dorlavo> getCurrentPlayerDeckDorlavo()
        {
			Dictionary<int, Dorlavo> d = new Dictionary<int, Dorlavo>();
			
			int index = 0;
			currentPlayerDrawedDorlavo = new ArrayList();
			
			foreach (KeyValuePair<int, Dorlavo> entry in currentPlayerDeckDorlavo)
			{
				bool isPlayed = false;
				
				for (int i = 0; i < usedDorlavo.Count; i++)
				{
					JSONNode currentCard = (JSONNode) usedDorlavo[i];
					if (currentCard["idCard"].AsInt == entry.Value.idUserDorlavo)
					{
						isPlayed = true;
						break;
					}
				}
				
				if (!isPlayed)
				{
					d.Add(index, entry.Value);
					currentPlayerDrawedDorlavo.Add(entry.Value);
					index++;
				}
				
				if (d.Count >= 3 || (currentUserHasPlayedADorlavoCardInTheLastRound && d.Count >= 2))
				{
					break;
				}
			}
			
			return d;
        }

        /// <summary>
        /// Opponent's hand: up to three unplayed characters, with no reduction for cards played
        /// this round; it also resets the opponent's drawn list that
        /// drawOpponentPlayerCharacterForNextRound extends.
        /// </summary>
        public Dictionary<int, Character> getOpponentPlayerDeckCharacters()
        {
			Dictionary<int, Character> d = new Dictionary<int, Character>();
			
			int index = 0;
			opponentPlayerDrawedCharacter = new ArrayList();
			
			foreach (KeyValuePair<int, Character> entry in opponentDeckCharacters)
			{
				bool isPlayed = false;
				
				for (int i = 0; i < usedCharacter.Count; i++)
				{
					JSONNode currentCard = (JSONNode) usedCharacter[i];
					if (currentCard["idCard"].AsInt == entry.Value.idCharacter)
					{
						isPlayed = true;
						break;
					}
				}
				
				if (!isPlayed)
				{
					d.Add(index, entry.Value);
					opponentPlayerDrawedCharacter.Add(entry.Value);
					index++;
				}
				
				if (d.Count >= 3)
				{
					break;
				}
			}
			
			return d;
        }

        public string getCurrentPlayerName()
        {
            return currentPlayerInfo["username"];
        }

        public string getOpponentPlayerName()
        {
            return opponentPlayerInfo["username"];
        }

        public int getRoundNumber()
        {
            return roundNumber;
        }

        /// <summary>
        /// Zero-based form of the round number; round 3 gives index 2.
        /// </summary>
        public int getIndexAttackCard()
        {
            return roundNumber - 1;
        }

        /// <summary>
        /// Returns the id_family of the player who is not idu_1: the opponent's when the current
        /// player is the attacker, otherwise the current player's.
        /// </summary>
        public int getBackgroundMusicNumber()
        {
            if (currentPlayerInfo["id"].AsInt == getAttackerUserId())
            {
                return opponentPlayerInfo["id_family"].AsInt;
            }
            
            return currentPlayerInfo["id_family"].AsInt;
        }

        public string getCurrentPlayerUserImage()
        {
            return currentPlayerInfo["avatar"];
        }

        public string getOpponentPlayerUserImage()
        {
            return opponentPlayerInfo["avatar"];
        }
        
        public int getOpponentPlayerId()
        {
            return opponentPlayerInfo["id"].AsInt;
        }

        public int getCurrentPlayerXp()
        {
            return currentPlayerInfoCounter["xp"].AsInt;
        }

        public int getOpponentPlayerXp()
        {
            return opponentPlayerInfoCounter["xp"].AsInt;
        }

        /// <summary>
        /// Prize values are returned as the raw strings held in info.
        /// </summary>
        public string getPrizeXP()
        {
            return info["prize_xp"];
        }

        public string getPrizeCoins()
        {
            return info["prize_coins"];
        }


        /// <summary>
        /// Loot goes to the attacker only; a defending player always sees "0".
        /// </summary>
        public string getPrizeLoot()
        {
            if (isCurrentUserAttacker())
            {
                return info["prize_loot"];
            }
            
            return "0";
        }

        /// <summary>
        /// True if the server marked the fight completed or a winner was recorded locally through
        /// updateWinnerFight or parsing.
        /// </summary>
        public bool isCompleted()
        {
            return info["completed"].AsInt == 1 || fightCompleted;
        }

        /// <summary>
        /// Meaningful only once info holds a winner, which updateWinnerFight can also write
        /// locally.
        /// </summary>
        public bool isWinner()
        {
            return currentPlayerInfo["id"].AsInt == info["winner"].AsInt;
        }

        /// <summary>
        /// idu_1 in info is treated throughout as the attacker's user id.
        /// </summary>
        public int getAttackerUserId()
        {
            return info["idu_1"].AsInt;
        }

        public bool isCurrentUserAttacker()
        {
            if (info["idu_1"].AsInt == currentPlayerInfo["id"].AsInt)
            {
                return true;
            }
            
            return false;
        }

        /// <summary>
        /// Looks only at the first round and returns the idUser of its second character card;
        /// Dorlavo cards are skipped, and 0 comes back when that round holds fewer than two
        /// characters.
        /// </summary>
        public int getDefensorUserId()
        {
            JSONNode currentRound = rounds[0];

            bool previousCardIsCharacter = false;

            for (int i = 0; i < currentRound.Count; i++)
            {
                JSONNode card = currentRound[i];

                if (card["type"].Value == "character")
                {
                    if (previousCardIsCharacter)
                    {
                        return card["idUser"].AsInt;
                    }
                    else
                    {
                        previousCardIsCharacter = true;
                    }
                }
            }

            return 0;
        }

        /// <summary>
        /// Deals one more card to the current player: the first deck entry that is neither used nor
        /// already drawn, added to the drawn list so the next call moves on; null when the deck is
        /// exhausted. The drawn list is created by getCurrentPlayerDeckCharacters, so that must run
        /// first.
        /// </summary>
        public Character drawCurrentPlayerCharacterForNextRound()
        {
			foreach (KeyValuePair<int, Character> entry in currentPlayerDeckCharacters)
			{
				bool isPlayed = false;
				
				for (int i = 0; i < usedCharacter.Count; i++)
				{
					JSONNode currentCard = (JSONNode) usedCharacter[i];
					if (currentCard["idCard"].AsInt == entry.Value.idCharacter)
					{
						isPlayed = true;
						break;
					}
				}

				for (int i = 0; i < currentPlayerDrawedCharacter.Count; i++)
				{
					Character currentCard = (Character) currentPlayerDrawedCharacter[i];
					if (currentCard.idCharacter == entry.Value.idCharacter)
					{
						isPlayed = true;
						break;
					}
				}
				
				if (!isPlayed)
				{
					currentPlayerDrawedCharacter.Add(entry.Value);
					return entry.Value;
				}
			}
			
			return null;
        }

        /// <summary>
        /// Opponent counterpart, relying on the drawn list created by
        /// getOpponentPlayerDeckCharacters.
        /// </summary>
        public Character drawOpponentPlayerCharacterForNextRound()
        {
			foreach (KeyValuePair<int, Character> entry in opponentDeckCharacters)
			{
				bool isPlayed = false;
				
				for (int i = 0; i < usedCharacter.Count; i++)
				{
					JSONNode currentCard = (JSONNode) usedCharacter[i];
					if (currentCard["idCard"].AsInt == entry.Value.idCharacter)
					{
						isPlayed = true;
						break;
					}
				}

				for (int i = 0; i < opponentPlayerDrawedCharacter.Count; i++)
				{
					Character currentCard = (Character) opponentPlayerDrawedCharacter[i];
					if (currentCard.idCharacter == entry.Value.idCharacter)
					{
						isPlayed = true;
						break;
					}
				}
				
				if (!isPlayed)
				{
					opponentPlayerDrawedCharacter.Add(entry.Value);
					return entry.Value;
				}
			}
			
            return null;
        }

        /// <summary>
        /// Dorlavo counterpart for the current player, matching by idUserDorlavo against the used
        /// and drawn lists.
        /// </summary>
        public Dorlavo drawCurrentPlayerDorlavoForNextRound()
        {
			foreach (KeyValuePair<int, Dorlavo> entry in currentPlayerDeckDorlavo)
			{
				bool isPlayed = false;
				
				for (int i = 0; i < usedDorlavo.Count; i++)
				{
					JSONNode currentCard = (JSONNode) usedDorlavo[i];
					if (currentCard["idCard"].AsInt == entry.Value.idUserDorlavo)
					{
						isPlayed = true;
						break;
					}
				}

				for (int i = 0; i < currentPlayerDrawedDorlavo.Count; i++)
				{
					Dorlavo currentCard = (Dorlavo) currentPlayerDrawedDorlavo[i];
					if (currentCard.idUserDorlavo == entry.Value.idUserDorlavo)
					{
						isPlayed = true;
						break;
					}
				}
				
				if (!isPlayed)
				{
					currentPlayerDrawedDorlavo.Add(entry.Value);
					return entry.Value;
				}
			}
			
			return null;
        }

        /// <summary>
        /// Starts a new fight against idUserOpponent if set, otherwise loads fight idPVP; with
        /// neither above zero it does nothing. Both ids are cleared straight away, before the
        /// request answers, so a second call does not repeat the download.
        /// </summary>
        public void DownloadFight()
        {
            if (idUserOpponent > 0)
            {
                NewFightData(idUserOpponent);
            }
            else if (idPVP > 0)
            {
                GetFightData(idPVP);
            }

            idUserOpponent = 0;
            idPVP = 0;
        }

        /// <summary>
        /// The current-round queries all read rounds[roundNumber - 1] and compare idUser with a
        /// player's id, so they need a parsed fight with roundNumber of at least 1.
        /// </summary>
        public bool opponentPlayersHasPlayedCharacterCardInCurrentRound()
        {
            JSONNode currentRound = rounds[roundNumber - 1];

            for (int i = 0; i < currentRound.Count; i++)
            {
                JSONNode card = currentRound[i];
                if (card["type"].Value.Equals("character") && card["idUser"].AsInt == opponentPlayerInfo["id"].AsInt)
                {
                    return true;
                }
            }

            return false;
        }

        public bool opponentPlayersHasPlayedDorlavoCardInCurrentRound()
        {
            JSONNode currentRound = rounds[roundNumber - 1];
            
            for (int i = 0; i < currentRound.Count; i++)
            {
                JSONNode card = currentRound[i];
                if (card["type"].Value.Equals("dorlavo") && card["idUser"].AsInt == opponentPlayerInfo["id"].AsInt)
                {
                    return true;
                }
            }
            
            return false;
        }

        /// <summary>
        /// Resolves the opponent's first character in the current round against the opponent deck;
        /// null if none was played or its id is not in that deck.
        /// </summary>
        public Character getOpponentCharacterPlayedInCurrentRound()
        {
            JSONNode currentRound = rounds[roundNumber - 1];
            
            for (int i = 0; i < currentRound.Count; i++)
            {
                JSONNode card = currentRound[i];
                if (card["type"].Value.Equals("character") && card["idUser"].AsInt == opponentPlayerInfo["id"].AsInt)
                {
                    return getCharacterFromDeck(opponentDeckCharacters, card["idCard"].AsInt);
                }
            }
            
            return null;
        }

        public Dorlavo getOpponentDorlavoPlayedInCurrentRound()
        {
            JSONNode currentRound = rounds[roundNumber - 1];
            
            for (int i = 0; i < currentRound.Count; i++)
            {
                JSONNode card = currentRound[i];
                if (card["type"].Value.Equals("dorlavo") && card["idUser"].AsInt == opponentPlayerInfo["id"].AsInt)
                {
                    return getDorlavoFromDeck(opponentDeckDorlavo, card["idCard"].AsInt);
                }
            }
            
            return null;
        }

        /// <summary>
        /// Returns the board field the opponent chose for the given card id and type ("character"
        /// or "dorlavo") in the current round, or -1 when there is no such entry.
        /// </summary>
        public int getFieldForOpponentCardPlayedInCurrentRound(int idCard, string type)
        {
            JSONNode currentRound = rounds[roundNumber - 1];
            
            for (int i = 0; i < currentRound.Count; i++)
            {
                JSONNode card = currentRound[i];
                if (card["idCard"].AsInt == idCard && card["type"].Value == type && card["idUser"].AsInt == opponentPlayerInfo["id"].AsInt)
                {
                    return card["field"].AsInt;
                }
            }
            
            return -1;
        }
        
        public bool currentPlayersHasPlayedCharacterCardInCurrentRound()
        {
            JSONNode currentRound = rounds[roundNumber - 1];
            
            for (int i = 0; i < currentRound.Count; i++)
            {
                JSONNode card = currentRound[i];
                if (card["type"].Value.Equals("character") && card["idUser"].AsInt == currentPlayerInfo["id"].AsInt)
                {
                    return true;
                }
            }
            
            return false;
        }
        
        public bool currentPlayersHasPlayedDorlavoCardInCurrentRound()
        {
            JSONNode currentRound = rounds[roundNumber - 1];
            
            for (int i = 0; i < currentRound.Count; i++)
            {
                JSONNode card = currentRound[i];
                if (card["type"].Value.Equals("dorlavo") && card["idUser"].AsInt == currentPlayerInfo["id"].AsInt)
                {
                    return true;
                }
            }
            
            return false;
        }
        
        /// <summary>
        /// Looks only at the current player's first character card this round and reports whether
        /// the field it targeted holds a different card id, meaning the play is in rounds but not
        /// on fields; false when no such card was played.
        /// </summary>
        public bool currentPlayersHasPlayedCharacterCardInCurrentRoundNotInField()
        {
            JSONNode currentRound = rounds[roundNumber - 1];
            
            for (int i = 0; i < currentRound.Count; i++)
            {
                JSONNode card = currentRound[i];
                if (card["type"].Value.Equals("character") && card["idUser"].AsInt == currentPlayerInfo["id"].AsInt)
                {
                    // The entry's field number is used directly as an index into fields.
                    JSONNode field = fields[card["field"].AsInt];
                    if (field["idCard"].AsInt == card["idCard"].AsInt)
                    {
                        return false;
                    }
                    else
                    {
                        return true;
                    }
                }
            }
            
            return false;
        }
        
        /// <summary>
        /// Dorlavo form of the check above.
        /// </summary>
        public bool currentPlayersHasPlayedDorlavoCardInCurrentRoundNotInField()
        {
            JSONNode currentRound = rounds[roundNumber - 1];
            
            for (int i = 0; i < currentRound.Count; i++)
            {
                JSONNode card = currentRound[i];
                if (card["type"].Value.Equals("dorlavo") && card["idUser"].AsInt == currentPlayerInfo["id"].AsInt)
                {
                    JSONNode field = fields[card["field"].AsInt];
                    if (field["idCard"].AsInt == card["idCard"].AsInt)
                    {
                        return false;
                    }
                    else
                    {
                        return true;
                    }
                }
            }
            
            return false;
        }
        
        /// <summary>
        /// Resolves the current player's character for this round from their own deck; null when
        /// none was played.
        /// </summary>
        public Character getCurrentPlayerCharacterPlayedInCurrentRound()
        {
            JSONNode currentRound = rounds[roundNumber - 1];
            
            for (int i = 0; i < currentRound.Count; i++)
            {
                JSONNode card = currentRound[i];
                if (card["type"].Value.Equals("character") && card["idUser"].AsInt == currentPlayerInfo["id"].AsInt)
                {
                    return getCharacterFromDeck(currentPlayerDeckCharacters, card["idCard"].AsInt);
                }
            }
            
            return null;
        }
        
        public Dorlavo getCurrentPlayerDorlavoPlayedInCurrentRound()
        {
            JSONNode currentRound = rounds[roundNumber - 1];
            
            for (int i = 0; i < currentRound.Count; i++)
            {
                JSONNode card = currentRound[i];
                if (card["type"].Value.Equals("dorlavo") && card["idUser"].AsInt == currentPlayerInfo["id"].AsInt)
                {
                    return getDorlavoFromDeck(currentPlayerDeckDorlavo, card["idCard"].AsInt);
                }
            }
            
            return null;
        }
        
        /// <summary>
        /// Same field lookup as for the opponent, filtered by the current player's id; -1 when not
        /// found.
        /// </summary>
        public int getFieldForCurrentPlayerCardPlayedInCurrentRound(int idCard, string type)
        {
            JSONNode currentRound = rounds[roundNumber - 1];
            
            for (int i = 0; i < currentRound.Count; i++)
            {
                JSONNode card = currentRound[i];
                if (card["idCard"].AsInt == idCard && card["type"].Value == type && card["idUser"].AsInt == currentPlayerInfo["id"].AsInt)
                {
                    return card["field"].AsInt;
                }
            }
            
            return -1;
        }

        /// <summary>
        /// Copies the on-screen hexagons back into fields, position i to fields[i], storing every
        /// value as a string. A free hexagon is reset to zeros with type "none"; an occupied one
        /// takes its attack, defense, owner and card id, and if it is neither character nor Dorlavo
        /// its idCard and type keep their old values. Nothing is copied while roundNumber is 5.
        /// </summary>
        public void UpdateFields(GameObject[] exFields)
        {
            if (roundNumber == 5)
            {
                return;
            }

            for (int i = 0; i < exFields.Length; i++)
            {
                ExagonPVPFightPrefab fieldScript = exFields[i].GetComponent<ExagonPVPFightPrefab>();

                if (fieldScript.isFree())
                {
                    fields[i]["attack"].Value = "0";
                    fields[i]["defense"].Value = "0";
                    fields[i]["idUser"].Value = "0";
                    fields[i]["idCard"].Value = "0";
                    fields[i]["type"].Value = "none";
                }
                else
                {
                    fields[i]["attack"].Value = fieldScript.attack.ToString();
                    fields[i]["defense"].Value = fieldScript.defense.ToString();
                    fields[i]["idUser"].Value = fieldScript.idUser.ToString();
                    if (fieldScript.isCharacter())
                    {
                        fields[i]["idCard"].Value = fieldScript.character.idCharacter.ToString();
                        fields[i]["type"].Value = "character";
                    }
                    else if (fieldScript.isDorlavo())
                    {
                        fields[i]["idCard"].Value = fieldScript.dorlavo.idUserDorlavo.ToString();
                        fields[i]["type"].Value = "dorlavo";
                    }
                }
            }
        }

        /// <summary>
        /// Marks the fight finished locally and stores the winner id as a string in info, where
        /// isWinner and UpdateDataOnServer read it.
        /// </summary>
        public void updateWinnerFight(int? idUser)
        {
            fightCompleted = true;
            info["winner"].Value = idUser.ToString();
        }

        /// <summary>
        /// Ends a round: the board is saved first, then the round advances. The counter is capped
        /// at 5, but rounds are reparsed and the automatic reply run only if the uncapped value was
        /// at most 5. Example: from round 4 the number becomes 5 and the next round is prepared;
        /// from round 5 it would be 6, stays 5, UpdateFields has already skipped, and nothing else
        /// happens.
        /// </summary>
        public void RoundCompleted(GameObject[] exFields)
        {
            UpdateFields(exFields);

            roundNumber++;

			int tmpRoundNumber = roundNumber;
			
            if (roundNumber > 5)
            {
                roundNumber = 5;
            }

			if (tmpRoundNumber <= 5)
			{
				parseRounds();
				checkAutomaticResponse();
				if (buildAndSendAutomaticResponse)
				{
					// Runs after parseRounds and checkAutomaticResponse, so the posted rounds
					// already include the automatic card.
					sendUpdateForAutomaticResponse();
				}
				
			}
        }

        /// <summary>
        /// Appends a character play to the current round at index Count, after every entry already
        /// there; the entry is added exactly as given.
        /// </summary>
        public void updateCurrentRoundWithCard(Character c, int field)
        {
            int nextIndex = rounds[roundNumber - 1].Count;

            rounds[roundNumber - 1][nextIndex]["idUser"] = c.idUser.ToString();
            rounds[roundNumber - 1][nextIndex]["type"] = "character";
            rounds[roundNumber - 1][nextIndex]["idCard"] = c.idCharacter.ToString();
            rounds[roundNumber - 1][nextIndex]["field"] = field.ToString();
        }

        /// <summary>
        /// Appends a Dorlavo play the same way and, when the card belongs to the current player,
        /// also marks it used on the user object held by Manager.
        /// </summary>
        public void updateCurrentRoundWithCard(Dorlavo d, int field)
        {
            int nextIndex = rounds[roundNumber - 1].Count;

            rounds[roundNumber - 1][nextIndex]["idUser"] = d.idUser.ToString();
            rounds[roundNumber - 1][nextIndex]["type"] = "dorlavo";
            rounds[roundNumber - 1][nextIndex]["idCard"] = d.idUserDorlavo.ToString();
            rounds[roundNumber - 1][nextIndex]["field"] = field.ToString();

            if (currentPlayerInfo["id"].AsInt == d.idUser)
            {
                Singleton<Manager>.Instance.user.UseDorlavoCard(d.idUserDorlavo);
            }
        }

        /// <summary>
        /// Linear search by character id rather than by dictionary key; null if absent.
        /// </summary>
        private Character getCharacterFromDeck(Dictionary<int, Character> deck, int id)
        {
            foreach (KeyValuePair<int, Character> entry in deck)
            {
                if (entry.Value.idCharacter == id)
                {
                    return entry.Value;
                }
            }

            return null;
        }
        
        /// <summary>
        /// Matches idUserDorlavo, the id stored in rounds and fields for Dorlavo cards.
        /// </summary>
        private Dorlavo getDorlavoFromDeck(Dictionary<int, Dorlavo> deck, int id)
        {
            foreach (KeyValuePair<int, Dorlavo> entry in deck)
            {
                if (entry.Value.idUserDorlavo == id)
                {
                    return entry.Value;
                }
            }

            return null;
        }

        /// <summary>
        /// Loads a full fight response. Order matters: info, player nodes and decks must be set
        /// before calculateRoundNumber, which searches the current player's deck; parseRounds needs
        /// roundNumber; checkAutomaticResponse needs the used lists and the opponent's id.
        /// </summary>
        private void parseFightData(string response)
        {
            JSONNode jsonResponse = JSON.Parse(response);

            currentPVPId = jsonResponse["id_pvp"].AsInt;

            fields = jsonResponse["fight"]["fields"];
            rounds = jsonResponse["fight"]["rounds"];

            info = jsonResponse["info"];
            // Completed only with a positive winner and completed equal to 1; otherwise any
            // earlier local completion is cleared.
            if (info["winner"].AsInt > 0 && info["completed"].AsInt == 1)
            {
                fightCompleted = true;
            }
            else
            {
                fightCompleted = false;
            }

            currentPlayerInfo = jsonResponse["currentPlayerInfo"];
            opponentPlayerInfo = jsonResponse["opponentInfo"];

            currentPlayerInfoCounter = jsonResponse["currentPlayerCounter"];
            opponentPlayerInfoCounter = jsonResponse["opponentCounter"];

            // Decks are keyed by array position, so the first card is key 0.
            JSONNode cards = jsonResponse["currentPlayerDeck"]["characters"];
            currentPlayerDeckCharacters = new Dictionary<int, Character>();
            for (int i = 0; i < cards.Count; i++)
            {
                Character c = new Character(cards[i]);
                currentPlayerDeckCharacters.Add(i, c);
            }

            cards = jsonResponse["opponentDeck"]["characters"];
            opponentDeckCharacters = new Dictionary<int, Character>();
            for (int i = 0; i < cards.Count; i++)
            {
                Character c = new Character(cards[i]);
                opponentDeckCharacters.Add(i, c);
            }

            // Each Dorlavo starts from the catalogue entry for its id_dorlavo and is then filled
            // with this player's card data.
            DorlavoCardUtility u = new DorlavoCardUtility();
            cards = jsonResponse["currentPlayerDeck"]["dorlavo"];
            currentPlayerDeckDorlavo = new Dictionary<int, Dorlavo>();
            for (int i = 0; i < cards.Count; i++)
            {
                Dorlavo d = u.getDorlavoById(cards[i]["id_dorlavo"].AsInt);
                d.parseJSONData(cards[i]);
                currentPlayerDeckDorlavo.Add(i, d);
            }

            cards = jsonResponse["opponentDeck"]["dorlavo"];
            opponentDeckDorlavo = new Dictionary<int, Dorlavo>();
            for (int i = 0; i < cards.Count; i++)
            {
                Dorlavo d = u.getDorlavoById(cards[i]["id_dorlavo"].AsInt);
                d.parseJSONData(cards[i]);
                opponentDeckDorlavo.Add(i, d);
            }

            Debug.Log("Current ID PVP: " + currentPVPId + " - " + currentPlayerInfo["id"] + " VS " + opponentPlayerInfo["id"]);

            calculateRoundNumber();
            parseRounds();
            checkAutomaticResponse();
        }

        /// <summary>
        /// Plays a character for the opponent locally when the fight is open, the opponent has none
        /// this round, and either continueUntilTheEnd is set or buildAndSendAutomaticResponse is
        /// set with timeout_last_update below -900. The card comes from
        /// findACardForAutomaticResponse and the field from findFieldForAutomaticResponse; if
        /// either finds nothing the round is left alone. Posting is done separately.
        /// </summary>
        private void checkAutomaticResponse()
        {
			if (!fightCompleted)
			{
				int timeout = info["timeout_last_update"].AsInt;
				
				if ((buildAndSendAutomaticResponse && timeout < -900) || continueUntilTheEnd)
				{
					if (!opponentPlayersHasPlayedCharacterCardInCurrentRound())
					{
						Character cardFound = findACardForAutomaticResponse();
						if (cardFound != null)
						{
							int fieldFound = findFieldForAutomaticResponse(cardFound);
							if (fieldFound >= 0)
							{
								updateCurrentRoundWithCard(cardFound, fieldFound);
							}
						}
					}
				}
			}
        }

        /// <summary>
        /// Called only when buildAndSendAutomaticResponse is set; without continueUntilTheEnd it
        /// clears that flag first, so one arming yields one post.
        /// </summary>
        private void sendUpdateForAutomaticResponse()
        {
			if (buildAndSendAutomaticResponse || continueUntilTheEnd)
			{
				if (!continueUntilTheEnd)
				{
					buildAndSendAutomaticResponse = false;
				}
				
				UpdateFightDataForAutomaticResponse();
			}
        }

        /// <summary>
        /// Chooses among the first three unplayed opponent characters in deck order. Each scores
        /// attack plus defence; with a 50% chance the score rises 15% per occurrence of its most
        /// common skill, when that skill appears at least twice. The current best is rescored with
        /// fresh random draws at each comparison, and a candidate replaces it only by scoring
        /// strictly higher. Example: attack 10, defence 8, one skill used twice: 18 or 18 × 1.3 =
        /// 23.4. Null when none is unplayed.
        /// </summary>
        private Character findACardForAutomaticResponse()
        {
            Character result = null;
            int cardAnalized = 3;

            
			foreach (KeyValuePair<int, Character> entry in opponentDeckCharacters)
			{
                bool isPlayed = false;

                for (int i = 0; i < usedCharacter.Count; i++)
                {
                    JSONNode currentCard = (JSONNode) usedCharacter[i];
                    if (currentCard["idCard"].AsInt == entry.Value.idCharacter)
                    {
                        isPlayed = true;
                        break;
                    }
                }

                if (!isPlayed)
                {
                    float cardValue = 0;
                    // With no best yet the bar is 0, so the first candidate is taken whenever its
                    // attack plus defence is above zero.
                    if (result != null)
                    {
						cardValue = result.attackValue + result.defenceValue;
						int randomChance = UnityEngine.Random.Range(0, 100);
						
						if (randomChance < 50)
						{
							int currentBestSkillValue = getBestSkillValueForCharacter(result);
							if (currentBestSkillValue > 1)
							{
								cardValue *= (1 + ((currentBestSkillValue * 15) / 100f));
							}
						}
                    }
					
					float currentCardValue = entry.Value.attackValue + entry.Value.defenceValue;
					int randomChance2 = UnityEngine.Random.Range(0, 100);

					if (randomChance2 < 50)
					{
						int currentBestSkillValue2 = getBestSkillValueForCharacter(entry.Value);
						
						if (currentBestSkillValue2 > 1)
						{
							currentCardValue *= (1 + ((currentBestSkillValue2 * 15) / 100f));
						}
					}

					if (currentCardValue > cardValue)
					{
						result = entry.Value;
					}

					
					// Only unplayed cards count toward the three.
					cardAnalized--;
					
					if (cardAnalized == 0)
					{
						break;
					}
				}
			}
			
			return result;
        }

        /// <summary>
        /// Tallies the four skill slots into counts for ids 0 to 6 and returns the id with the
        /// highest count among 1 to 6; ties go to the lowest id, and 0 means every slot is 0.
        /// Example: skills 2, 5, 2, 0 give 2. Skill ids must lie within 0 to 6 to fit the array.
        /// </summary>
        private int getBestSkillIdForCharacter(Character c)
        {
			if (c == null)
			{
				return 0;
			}
			
            int[] skills = new int[7];
            skills[c.attack1SkillId]++;
            skills[c.attack2SkillId]++;
            skills[c.defence1SkillId]++;
            skills[c.defence2SkillId]++;
            
            int bestSkillId = 0;
            int bestSkillValue = 0;
            
            for (int i = 1; i < 7; i++)
            {
                if (skills[i] > bestSkillValue)
                {
                    bestSkillId = i;
                    bestSkillValue = skills[i];
                }
            }

            return bestSkillId;
        }

		/// <summary>
		/// Same tally, returning the count (0 to 4) instead of the id; skills 2, 5, 2, 0 give 2.
		/// findACardForAutomaticResponse uses it for its 15%-per-count bonus.
		/// </summary>
		private int getBestSkillValueForCharacter(Character c)
		{
			if (c == null)
			{
				return 0;
			}
			
			int[] skills = new int[7];
			skills[c.attack1SkillId]++;
			skills[c.attack2SkillId]++;
			skills[c.defence1SkillId]++;
			skills[c.defence2SkillId]++;
			
			int bestSkillId = 0;
			int bestSkillValue = 0;
			
			for (int i = 1; i < 7; i++)
			{
				if (skills[i] > bestSkillValue)
				{
					bestSkillId = i;
					bestSkillValue = skills[i];
				}
			}
			
			return bestSkillValue;
		}
		
        /// <summary>
        /// Picks a field for the opponent's card in up to three passes over the six fields,
        /// skipping any holding a card (idCard above zero) and any already targeted in the current
        /// round. With 70% chance the first pass wants a technique equal to the card's best skill;
        /// the second accepts a technique matching any of its four skills; the last takes the first
        /// free field. Returns -1 if none qualifies.
        /// </summary>
        private int findFieldForAutomaticResponse(Character c)
        {
            int foundField = -1;

            int bestSkillId = getBestSkillIdForCharacter(c);
            int randomChance = UnityEngine.Random.Range(0, 100);
            if (randomChance < 70)
            {
	            for (int i = 0; i < 6; i++)
	            {
	                JSONNode field = fields[i];
	                if (field["idCard"].AsInt > 0)
	                {
	                    continue;
	                }
	                
	                if (field["technique"].AsInt == bestSkillId)
	                {
	                    foundField = i;
	                }
	
	                if (foundField != -1)
	                {
	                    // A field chosen earlier this round but not yet copied into fields is
	                    // still taken, so it is rejected here.
	                    JSONNode rn = rounds[roundNumber - 1];
	                    for (int j = 0; j < rn.Count; j++)
	                    {
	                        JSONNode cardAlreadyPlayed = rn[j];
	                        
	                        if (cardAlreadyPlayed["field"].AsInt == foundField)
	                        {
	                            foundField = -1;
	                        }
	                    }
	                }
	
	                if (foundField != -1)
	                {
	                    return foundField;
	                }
	            }
            }

            for (int i = 0; i < 6; i++)
            {
                JSONNode field = fields[i];
                if (field["idCard"].AsInt > 0)
                {
                    continue;
                }
                
                if (field["technique"].AsInt == c.attack1SkillId || field["technique"].AsInt == c.attack2SkillId || field["technique"].AsInt == c.defence1SkillId || field["technique"].AsInt == c.defence2SkillId)
                {
                    foundField = i;
                }

                if (foundField != -1)
                {
                    JSONNode rn = rounds[roundNumber - 1];
                    for (int j = 0; j < rn.Count; j++)
                    {
                        JSONNode cardAlreadyPlayed = rn[j];

                        if (cardAlreadyPlayed["field"].AsInt == foundField)
                        {
                            foundField = -1;
                        }
                    }
                }

                if (foundField != -1)
                {
                    return foundField;
                }
            }

            // Reached only with foundField still -1, since any found field returns at once.
            if (foundField == -1)
            {
                for (int i = 0; i < 6; i++)
                {
                    JSONNode field = fields[i];
                    if (field["idCard"].AsInt > 0)
                    {
                        continue;
                    }
                    
                    foundField = i;

                    if (foundField != -1)
                    {
                        JSONNode rn = rounds[roundNumber - 1];
                        for (int j = 0; j < rn.Count; j++)
                        {
                            JSONNode cardAlreadyPlayed = rn[j];
                            
                            if (cardAlreadyPlayed["field"].AsInt == foundField)
                            {
                                foundField = -1;
                            }
                        }
                    }

                    if (foundField != -1)
                    {
                        return foundField;
                    }
                }               
            }

            return foundField;
        }

        /// <summary>
        /// Counts the rounds holding at least one character whose id is in the current player's
        /// deck and uses that count as the round number, kept within 1 to 5. Example: the current
        /// player's characters in rounds 0 and 1 give 2, so rounds[1] is the current round; an
        /// empty history gives 1.
        /// </summary>
        private void calculateRoundNumber()
        {
            roundNumber = 0;
            
            for (int i = 0; i < rounds.Count; i++)
            {
                JSONNode round = rounds[i];
                for (int j = 0; j < round.Count; j++)
                {
                    JSONNode card = round[j];
                    if (card["type"].Value == "character" && getCharacterFromDeck(currentPlayerDeckCharacters, card["idCard"].AsInt) != null)
                    {
                        roundNumber++;
                        break;
                    }
                }
            }

            if (roundNumber == 0)
            {
                roundNumber = 1;
            }

            if (roundNumber > 5)
            {
                roundNumber = 5;
            }
        }

        /// <summary>
        /// Rebuilds usedCharacter and usedDorlavo from scratch: every character and Dorlavo card of
        /// either player in rounds before the current one, plus only the current player's cards in
        /// the current round, which also set the two played-this-round flags. The opponent's
        /// current-round cards stay out, so they remain in the opponent's hand.
        /// </summary>
        private void parseRounds()
        {
            currentUserHasPlayedACharacterCardInTheLastRound = false;
            currentUserHasPlayedADorlavoCardInTheLastRound = false;
            usedCharacter = new ArrayList();
            usedDorlavo = new ArrayList();
            
            for (int i = 0; i < roundNumber - 1; i++)
            {
                JSONNode currentRound = rounds[i];
                for (int j = 0; j < currentRound.Count; j++)
                {
                    JSONNode card = currentRound[j];
                    if (card["type"].Value.Equals("character"))
                    {
                        usedCharacter.Add(card);
                    }
                    else if (card["type"].Value.Equals("dorlavo"))
                    {
                        usedDorlavo.Add(card);
                    }
                }
            }

            JSONNode round = rounds[roundNumber - 1];
            for (int i = 0; i < round.Count; i++)
            {
                JSONNode card = round[i];
                if (card["type"].Value.Equals("character") && card["idUser"].AsInt == currentPlayerInfo["id"].AsInt)
                {
                    currentUserHasPlayedACharacterCardInTheLastRound = true;
                    usedCharacter.Add(card);
                }
                else if (card["type"].Value.Equals("dorlavo") && card["idUser"].AsInt == currentPlayerInfo["id"].AsInt)
                {
                    currentUserHasPlayedADorlavoCardInTheLastRound = true;
                    usedDorlavo.Add(card);
                }
            }
        }

        /// <summary>
        /// Sets a hexagon from fields[index]: the technique always, and when a card is there, the
        /// owner (1 for the current player, 2 otherwise), that owner's avatar and the card with its
        /// stored attack and defense. Any type other than "character" is looked up as a Dorlavo; a
        /// card id missing from the owner's deck leaves the card unset.
        /// </summary>
        public void setupField(ExagonPVPFightPrefab f, int index)
        {
            JSONNode field = fields[index];

            f.SetTechnique(field["technique"].AsInt);
            if (field["idCard"].AsInt > 0)
            {
                if (field["idUser"].AsInt == currentPlayerInfo["id"].AsInt)
                {
                    f.SetPlayer(1);
                    f.SetAvatarImageUrl(currentPlayerInfo["avatar"]);

                    if (field["type"].Value == "character")
                    {
                        Character c = getCharacterFromDeck(currentPlayerDeckCharacters, field["idCard"].AsInt);
                        if (c != null)
                        {
                            f.SetCard(c, field["attack"].AsInt, field["defense"].AsInt);
                        }
                    }
                    else
                    {
                        Dorlavo c = getDorlavoFromDeck(currentPlayerDeckDorlavo, field["idCard"].AsInt);
                        if (c != null)
                        {
                            f.SetCard(c, field["attack"].AsInt, field["defense"].AsInt);
                        }
                    }
                }
                else
                {
                    f.SetPlayer(2);
                    f.SetAvatarImageUrl(opponentPlayerInfo["avatar"]);

                    if (field["type"].Value == "character")
                    {
                        Character c = getCharacterFromDeck(opponentDeckCharacters, field["idCard"].AsInt);
                        if (c != null)
                        {
                            f.SetCard(c, field["attack"].AsInt, field["defense"].AsInt);
                        }
                    }
                    else
                    {
                        Dorlavo c = getDorlavoFromDeck(opponentDeckDorlavo, field["idCard"].AsInt);
                        if (c != null)
                        {
                            f.SetCard(c, field["attack"].AsInt, field["defense"].AsInt);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A card is player 1's if its id is in the current player's deck, otherwise player 2's.
        /// </summary>
        public int getPlayerNumFromCard(Character card)
        {
            if (getCharacterFromDeck(currentPlayerDeckCharacters, card.idCharacter) != null)
            {
                return 1;
            }
            return 2;
        }

        public string getPlayerAvatarImageFromCard(Character card)
        {
            if (getCharacterFromDeck(currentPlayerDeckCharacters, card.idCharacter) != null)
            {
                return currentPlayerInfo["avatar"].Value;
            }
            return opponentPlayerInfo["avatar"].Value;
        }

        public int getPlayerNumFromCard(Dorlavo card)
        {
            if (getDorlavoFromDeck(currentPlayerDeckDorlavo, card.idUserDorlavo) != null)
            {
                return 1;
            }
            return 2;
        }
        
        public string getPlayerAvatarImageFromCard(Dorlavo card)
        {
            if (getDorlavoFromDeck(currentPlayerDeckDorlavo, card.idUserDorlavo) != null)
            {
                return currentPlayerInfo["avatar"].Value;
            }
            return opponentPlayerInfo["avatar"].Value;
        }

        /// <summary>
        /// Requests an existing fight; the response is parsed before FightDataReady fires, so
        /// listeners read the new state.
        /// </summary>
        public void GetFightData(int idPVP)
        {
            string endPoint = "/pvp/{0}";
            endPoint = String.Format(endPoint, idPVP.ToString());

            NetworkController request = new NetworkController();
            request.error += delegate(string r)
            {
                this.FightDataError(r);
            };
            request.success += delegate(string r)
            {
                parseFightData(r);
                this.FightDataReady();
            };
            request.GetRequest(endPoint);
        }

        /// <summary>
        /// Logs a start event (quick when continueUntilTheEnd, arena otherwise), then requests a
        /// new fight against the user; after parsing and FightDataReady it refreshes the user's
        /// counters.
        /// </summary>
        public void NewFightData(int idUser)
        {
			Singleton<Manager>.Instance.social.LogFacebookEvent("NewPvPFight");
			
            if (continueUntilTheEnd)
            {
                GA.API.Design.NewEvent("Fight:PvP:start:quick");
            }
            else
            {
                GA.API.Design.NewEvent("Fight:PvP:start:arena");
            }

            string endPoint = "/pvp/new/{0}";
            endPoint = String.Format(endPoint, idUser.ToString());

            NetworkController request = new NetworkController();
            request.error += delegate(string r)
            {
                this.FightDataError(r);
            };
            request.success += delegate(string r)
            {
                parseFightData(r);
                this.FightDataReady();

				Singleton<Manager>.Instance.user.UpdateCounters();
            };
            request.GetRequest(endPoint);
        }

        /// <summary>
        /// Posts the board, rounds, round number and winner for the fight. If a winner is set, end
        /// and win or loss analytics events go out first, and on success the user's counters are
        /// refreshed. fields and rounds are sent as their JSON text.
        /// </summary>
        public void UpdateDataOnServer()
        {
            if (info["winner"].AsInt != 0)
            {
                GA.API.Design.NewEvent("Fight:PvP:end");
                if (isWinner())
                {
                    GA.API.Design.NewEvent("Fight:PvP:win");
                }
                else
                {
                    GA.API.Design.NewEvent("Fight:PvP:lost");
                }
            }

            string endPoint = "/pvp/update";

            NetworkController request = new NetworkController();

            Dictionary<string, string> data = new Dictionary<string, string>();
            data.Add ("id_pvp", currentPVPId.ToString());
            data.Add ("round_number", roundNumber.ToString());
            data.Add ("winner", info["winner"].AsInt.ToString());
            data.Add ("fields", fields.ToString());
            data.Add ("rounds", rounds.ToString());

            request.error += delegate(string r)
            {
                this.FightDataUpdateError(r);
            };
            request.success += delegate(string r)
            {
                this.FightDataUpdated();
                
                // Read when the response arrives, not when the request was sent.
                if (info["winner"].AsInt != 0)
                {
                    Singleton<Manager>.Instance.user.UpdateCounters();
                }
            };
            request.PostRequest(endPoint, data);

        }

        /// <summary>
        /// Posts the same fight data to the endpoint that plays on the opponent's behalf, with
        /// winner fixed to "0"; no success or error handler is attached, so its outcome is not
        /// reported.
        /// </summary>
        public void UpdateFightDataForAutomaticResponse()
        {
            string endPoint = "/pvp/playfor/{0}";
            endPoint = String.Format(endPoint, opponentPlayerInfo["id"].Value);

            Dictionary<string, string> data = new Dictionary<string, string>();
            data.Add ("fields", fields.ToString());
            data.Add ("rounds", rounds.ToString());
            data.Add ("round_number", roundNumber.ToString());
            data.Add ("winner", "0");
            data.Add ("id_pvp", currentPVPId.ToString());

            NetworkController request = new NetworkController();
            request.PostRequest(endPoint, data);
        }

        /// <summary>
        /// Fetches the fight log and hands listeners the parsed JSON.
        /// </summary>
        public void GetFightLog()
        {
            string endPoint = "/pvp/log";

            NetworkController request = new NetworkController();
            request.error += delegate(string r)
            {
                this.FightLogError(r);
            };
            request.success += delegate(string r)
            {
                this.FightLogReady(JSON.Parse(r));
            };
            request.GetRequest(endPoint);
        }
    }
}
