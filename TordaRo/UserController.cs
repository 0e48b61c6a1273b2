/*
 * Holds the signed-in player's state and keeps it in step with the game server. The profile and
 * its counters stay as JSON, while characters, dengens, missions and productions sit in
 * dictionaries keyed by id. Each server action attaches error and success callbacks to a new
 * NetworkController and sends the request. On success the callback edits local state, raises a
 * public Action event, and often calls UpdateCounters to reload the profile. parseBootstrapData
 * must run, through a sign-in path or the bloodline choice, before anything reads characters,
 * dengens, deck or skill cards; Update turns stored end times into remaining seconds every frame.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using SimpleJSON;
using UnityEngine;

namespace TordaRo
{
    /// <summary>
    /// As a MonoBehaviour it gets Awake and Update from Unity, and UpdateCounters uses Invoke and
    /// CancelInvoke to schedule its own periodic refresh.
    /// </summary>
    public class UserController : MonoBehaviour
    {
        #region Events
        /// <summary>
        /// Every event starts as an empty delegate, so the controller can invoke it directly even
        /// when nothing has subscribed, with no null check. Events that carry an int pass the id of
        /// the character or item involved.
        /// </summary>
        public Action LoginOk = delegate { };
        public Action LoginError = delegate { };
        public Action BootstrapOk = delegate { };
        public Action BootstrapError = delegate { };
        public Action CheckAccountOk = delegate { };
        public Action CheckAccountError = delegate { };
        public Action ChangeUsernameOk = delegate { };
        public Action ChangeUsernameError = delegate { };
        public Action UserDeletedError = delegate { };
        public Action UserDeletedOk = delegate { };
        public Action ChangeEmailOk = delegate { };
        public Action ChangeEmailError = delegate { };
        public Action SignUpOk = delegate { };
        public Action SignUpError = delegate { };
        public Action ChangeAvatarDone = delegate { };
        public Action DeckUpdated = delegate { };
        public Action DorlavoCardRenewed = delegate { };
        public Action DorlavoCardRenewedError = delegate { };
        public Action KokoroCardApplied = delegate { };
        public Action KokoroCardAppliedError = delegate { };
        public Action<int> CharacteCardEvolved = delegate { };
        public Action CharacterCardEvolvedError = delegate { };
        public Action CharacterInMission = delegate { };
        public Action<int> CharacterGetPrize = delegate { };
        public Action CharacterUpdated = delegate { };
        public Action UserItemsUpdated = delegate { };
        public Action CharacterUpdateError = delegate { };
        public Action ItemInForge = delegate { };
        public Action<int> ItemForged = delegate { };
        public Action EnergyAdded = delegate { };
        public Action<JSONNode> PacketPurchased = delegate { };
        public Action LevelUp = delegate { };
        public Action DorlavoPurchased = delegate { };
        public Action SellOk = delegate { };
        public Action SellError = delegate { };
        public Action<JSONNode> UserSearchOk = delegate { };
        public Action UserSearchError = delegate { };
        public Action CharacterInRecharge = delegate { };
        public Action<int> CharacterRecharged = delegate { };
        public Action DailyRewardReady = delegate { };
        public Action DailyRewardError = delegate { };
        public Action WeeklyRewardReady = delegate { };
        public Action WeeklyRewardError = delegate { };
        public Action GetWeeklyRewardError = delegate { };
        public Action GetWeeklyRewardReady = delegate { };
        public Action CountersUpdated = delegate { };
        public Action MissionEnd = delegate { };
        public Action  ProductionEnd = delegate { };
        #endregion
      
        // User properties
        public int idUser;
        /// <summary>
        /// Written only by ChangeUsername. getUsername reads profile["username"] instead, so the
        /// two can differ until a rename happens.
        /// </summary>
        public string username = string.Empty;
        /// <summary>
        /// Keyed by idCharacter. parseBootstrapData fills it, and later server replies replace
        /// single entries with a freshly built Character.
        /// </summary>
        public Dictionary<int, Character> characters;
        /// <summary>
        /// Keyed by idUserDorlavo, the per-user record id. This is not the base id_dorlavo used to
        /// look a card up in DorlavoCardUtility.
        /// </summary>
        public Dictionary<int, Dorlavo> dengens;
        /// <summary>
        /// JSON array of item records, each with id_item and quantity. GetNewItem and SellItem
        /// change quantities in place, and UpdateUserItems replaces the whole array.
        /// </summary>
        public JSONNode items;
        /// <summary>
        /// Keyed by idUserMission. GetMissionForCharacter searches the values by idCharacter
        /// instead.
        /// </summary>
        public Dictionary<int, Character.Mission> missions;
        /// <summary>
        /// Keyed by idItemProduction. Each value's idForge holds the id of the character doing the
        /// work, and GetProductionForCharacter matches on it.
        /// </summary>
        public Dictionary<int, Character.Production> productions;
        /// <summary>
        /// JSON array with five entries per level (see getSkillCardsForLevel), each carrying a
        /// quantity. GetSkillCardsForIndex and BuyPacket take one-based card numbers, while
        /// getQuantityForSkillcard and UseKokoroForCharacter index it directly.
        /// </summary>
        public JSONNode skillcards;
        /// <summary>
        /// JSON object of counts, each keyed "dorlavo_plus_lv" followed by a level number, e.g.
        /// "dorlavo_plus_lv3".
        /// </summary>
        public JSONNode dengenplus;
        public JSONNode prizes;
        public JSONNode settings;
        public JSONNode profile;
        /// <summary>
        /// Holds the counter values from before the latest local change. AddCoins and AddCrystals
        /// store a reparsed copy here, while the sign-in paths point it at the live counter node.
        /// </summary>
        public JSONNode lastCounter;
        public JSONNode deck;
        public JSONNode dailyreward;
        public JSONNode weeklyreward;
        /// <summary>
        /// Only the "Cookie" entry is set here, and its value comes from PlayerPrefs. DeleteAccount
        /// sets the whole table to null.
        /// </summary>
        public Hashtable headers = new Hashtable();
        /// <summary>
        /// Local time. CheckDailyReward computes it from the server's "next" seconds and saves it
        /// to PlayerPrefs as DateTime.ToString text.
        /// </summary>
        public DateTime nextDailyRewardTime;
        public DateTime nextWeeklyRewardTime;
        /// <summary>
        /// Set to false only when a sign-in reply carries a non-empty bootstrap block; otherwise it
        /// stays true.
        /// </summary>
        public bool newUser = true;

        /// <summary>
        /// Being protected, it cannot be called with new from outside the class and its subclasses.
        /// Unity creates MonoBehaviour instances itself, through AddComponent or scene loading.
        /// </summary>
        protected UserController()
        {

        }

        /// <summary>
        /// Unity runs this once when the component loads. It restores the session cookie and any
        /// cached reward replies, so dailyreward and weeklyreward hold the last fetched prize data
        /// after a restart.
        /// </summary>
        void Awake()
        {
            // Retrieving main login information from android
            // If exists this information means that user is already logged in and will not have to log again
            string cookie = PlayerPrefs.GetString("cookie");
            // PlayerPrefs.GetString returns an empty string for a missing key, so a length of zero
            // means no saved session.
            if (cookie.Length > 0)
            {
                headers["Cookie"] = cookie;
            }

            // Init dailyreward object in case that there is in cache
            string dailyRewardSerialized = PlayerPrefs.GetString("dailyRewardPrize");
            if (dailyRewardSerialized.Length > 0)
            {
                dailyreward = JSON.Parse(dailyRewardSerialized);
                // Expects nextDailyRewardTime to have been saved along with the prize;
                // CheckDailyReward writes both keys in the same callback. DateTime.Parse throws if
                // the stored text does not parse.
                nextDailyRewardTime = DateTime.Parse(PlayerPrefs.GetString("nextDailyRewardTime"));
            }

            // Init weeklyreward object in case that there is in cache
            string weeklyRewardSerialized = PlayerPrefs.GetString("weeklyRewardPrize");
            if (weeklyRewardSerialized.Length > 0)
            {
                weeklyreward = JSON.Parse(weeklyRewardSerialized);
                // getWeeklyReward can write the time on its own. Only CheckWeeklyReward writes
                // weeklyRewardPrize, and it always writes the time with it.
                nextWeeklyRewardTime = DateTime.Parse(PlayerPrefs.GetString("nextWeeklyRewardTime"));
            }
        }

        /// <summary>
        /// All three sweeps recompute the remaining seconds from absolute end times rather than
        /// subtracting frame time, so a paused app or a slow frame does not make the countdowns
        /// drift.
        /// </summary>
        void Update()
        {
            this.DecrementsMissionTimeout();
            this.DecrementsProductionTimeout();
            this.DecrementsRechargeTimeout();
        }

        /// <summary>
        /// Checks the in-memory cookie first and falls back to PlayerPrefs. A stored cookie is
        /// copied into headers, so the next call takes the first path.
        /// </summary>
        public bool IsLoggedIn()
        {
            // Retrieving main login information from android
            // If exists this information means that user is already logged in and will not have to log again
            if (this.headers != null
                && this.headers.ContainsKey("Cookie")
                && ((string) this.headers["Cookie"]).Length > 0)
            {
                return true;     
            }

            // Reached after a restart where headers has no cookie yet.
            string cookie = PlayerPrefs.GetString("cookie");
            if (cookie.Length > 0)
            {
                this.headers["Cookie"] = cookie;
                return true;
            }

            return false;
        }

        public int getUserId()
        {
            return this.idUser;
        }

        /// <summary>
        /// Reads the server profile, not the username field, and returns "" before any profile has
        /// loaded.
        /// </summary>
        public string getUsername()
        {
            if (this.profile == null)
            {
                return string.Empty;
            }

            return (string)this.profile["username"];
        }

        public string getFamilyName()
        {
            if (this.profile == null)
            {
                return string.Empty;
            }

            // GameUtility maps the numeric id_family to the family name that is returned.
            return GameUtility.GetFamilyName(profile["id_family"].AsInt);
        }

        /// <summary>
        /// Zero covers both cases: no profile loaded yet and no family chosen. GetFirstSceneToShow
        /// treats both as needing the bloodline screen.
        /// </summary>
        public int getFamilyId()
        {
            if (profile != null)
            {
                return profile["id_family"].AsInt;
            }

            return 0;
        }

        public string getEmail()
        {
            if (this.profile != null)
            {
                return this.profile["email"].Value;
            }

            return String.Empty;
        }

        /// <summary>
        /// EconomyController.GetLevelXp turns total xp into a level. Returning 0 when there is no
        /// profile matters to UpdateCounters, which raises LevelUp only when the earlier level is
        /// at least 1.
        /// </summary>
        public int getLevel()
        {
            if (this.profile == null)
            {
                return 0;
            }

            return EconomyController.GetLevelXp(this.profile["counter"]["xp"].AsInt);
        }

        /// <summary>
        /// Unlike getLevel, this getter and the counter getters below require profile to be set.
        /// </summary>
        public int getXp()
        {
            return this.profile["counter"]["xp"].AsInt;
        }

        public int getCurrentEnergy()
        {
            return this.profile["counter"]["energy"].AsInt;
        }

        public int getPVPFightCounter()
        {
            // Subtracts the finished fights from the pvp total. For pvp 10, pvp_won 4 and pvp_lost
            // 3 it returns 3.
            return profile["counter"]["pvp"].AsInt - (profile["counter"]["pvp_won"].AsInt + profile["counter"]["pvp_lost"].AsInt);
        }

        /// <summary>
        /// The same sum that getPVPFightCounter subtracts; with the figures above it returns 7.
        /// </summary>
        public int getPVPCompletedFightCounter()
        {
            return profile["counter"]["pvp_won"].AsInt + profile["counter"]["pvp_lost"].AsInt;
        }

        public int getAmbushAttackCounter()
        {
            return profile["counter"]["clashes_attacker"].AsInt;
        }

        public int getAmbushDefenseCounter()
        {
            return profile["counter"]["clashes_defender"].AsInt;
        }

        public string getUserRef()
        {
            return profile["ref"].Value;
        }

        /// <summary>
        /// Picks the opening scene in priority order. The tutorial comes first until the
        /// PlayerPrefs flag is nonzero (GetInt yields 0 for a missing key). Next is the bloodline
        /// choice while getFamilyId is 0, and otherwise the dashboard.
        /// </summary>
        public string GetFirstSceneToShow()
        {
            if (PlayerPrefs.GetInt("firstTutorialPvpCompleted") == 0)
            {
                return "Tutorial"; // Tutorial
            }

            if (this.getFamilyId() == 0)
            {
                return "SignupBloodlines"; // Select Bloodline
            }

            return "Dashboard";
        }

        /// <summary>
        /// Both wrappers send the same request; only the active flag differs.
        /// </summary>
        public void EnablePushNotification()
        {
            this.PushNotification(1);
        }

        public void DisablePushNotification()
        {
            this.PushNotification(0);
        }

        /// <summary>
        /// Counts finished missions and finished productions together in one total. With missions
        /// at timeouts 0 and 30 and one production at -5, it returns 2.
        /// </summary>
        public int GetHowManyMissionAreCompleted()
        {
            int  completedMissions = 0;
            if (this.missions != null)
            {
                foreach (KeyValuePair<int, Character.Mission> pair in this.missions)
                {
                    // A mission counts as completed when its timeout is 0 or below; negative
                    // values left by DecrementsMissionTimeout are counted too.
                    if (pair.Value.timeout <= 0)
                    {
                        completedMissions++;
                    }
                }
            }
           
            // Productions are added to the same counter, so the result is the number of finished
            // tasks of either kind.
            if (this.productions != null)
            {
                foreach (KeyValuePair<int, Character.Production> pair in this.productions)
                {
                    if (pair.Value.timeout <= 0)
                    {
                        completedMissions++;
                    }
                }
            }

            return completedMissions;
        }

        /// <summary>
        /// Changes the coin counter locally, with no server call. The counter is first copied into
        /// lastCounter by serialising and reparsing it, so the edit below leaves the snapshot
        /// intact. With coins at 100, AddCoins(25) leaves 100 in lastCounter and 125 in profile; a
        /// negative argument lowers the count.
        /// </summary>
        public void AddCoins(int coins)
        {
            this.lastCounter = JSONNode.Parse(this.profile["counter"].ToString());
            int coinsAdded = profile["counter"]["coins"].AsInt + coins;
            this.profile["counter"]["coins"].Value = coinsAdded.ToString();
            this.CountersUpdated();
        }

        /// <summary>
        /// Same snapshot-then-add flow as AddCoins, applied to crystals.
        /// </summary>
        public void AddCrystals(int crystal)
        {
            this.lastCounter = JSONNode.Parse(this.profile["counter"].ToString());
            int crystals = profile["counter"]["crystals"].AsInt + crystal;
            this.profile["counter"]["crystals"].Value = crystals.ToString();
            this.CountersUpdated();
        }

        /// <summary>
        /// Returns the deck's characters in deck order. Every id in deck["characters"] must be a
        /// key of characters, since the dictionary indexer throws KeyNotFoundException for a
        /// missing key.
        /// </summary>
        public ArrayList GetCharactersInDeck()
        {
            ArrayList charactersUsed = new ArrayList(this.characters.Count);
            for (int i = 0; i < this.deck["characters"].Count; i++)
            {
                int idCharacter = this.deck["characters"][i].AsInt;
                charactersUsed.Add(this.characters[idCharacter]);
            }

            return charactersUsed;
        }

        /// <summary>
        /// Copies the dictionary so that removing deck ids does not touch characters itself. Deck
        /// ids with no matching character are skipped, and the result follows the copy's
        /// enumeration order.
        /// </summary>
        public ArrayList GetCharactersNotInDeck()
        {
            ArrayList charactersNotUsed = new ArrayList(this.characters.Count);
            Dictionary<int, Character> charactersClone = new Dictionary<int, Character>(this.characters);
            for (int i = 0; i < this.deck["characters"].Count; i++)
            {
                int idCharacter = this.deck["characters"][i].AsInt;
                if (charactersClone.ContainsKey(idCharacter))
                {
                    charactersClone.Remove(idCharacter);
                }                              
            }

            foreach (KeyValuePair<int, Character> pair in charactersClone)
            {
                charactersNotUsed.Add(pair.Value);
            }

            return charactersNotUsed;
        }

        /// <summary>
        /// Throws KeyNotFoundException for an id that is not in characters.
        /// </summary>
        public Character GetCharacter(int idCharacter)
        {
            return this.characters[idCharacter];
        }

        /// <summary>
        /// Linear search over productions, matching idForge against the character id. It returns
        /// the first match, or null when the character is not producing; productions must already
        /// exist.
        /// </summary>
        public Character.Production GetProductionForCharacter(int idCharacter)
        {
            foreach (KeyValuePair<int, Character.Production> pair in this.productions)
            {
                if (pair.Value.idForge == idCharacter)
                {
                    return pair.Value;
                }
            }

            return null;
        }

        /// <summary>
        /// Linear search by idCharacter that returns the first match or null. parseBootstrapData
        /// and SendCharacterInMission use it to attach a mission to its character.
        /// </summary>
        public Character.Mission GetMissionForCharacter(int idCharacter)
        {
            foreach (KeyValuePair<int, Character.Mission> pair in this.missions)
            {
                if (pair.Value.idCharacter == idCharacter)
                {
                    return pair.Value;
                }
            }

            return null;
        }

        /// <summary>
        /// Same as GetCharactersInDeck but for deck["dengens"], whose entries are idUserDorlavo
        /// keys.
        /// </summary>
        public ArrayList GetDengensInDeck()
        {
            ArrayList dengensUsed = new ArrayList(this.dengens.Count);
            for (int i = 0; i < this.deck["dengens"].Count; i++)
            {
                int idDorlavo = this.deck["dengens"][i].AsInt;
                dengensUsed.Add(this.dengens[idDorlavo]);
            }

            return dengensUsed;
        }

        /// <summary>
        /// Same copy-and-remove approach as GetCharactersNotInDeck, applied to dengens.
        /// </summary>
        public ArrayList GetDengensNotInDeck()
        {
            ArrayList dengensNotUsed = new ArrayList(this.dengens.Count);
            Dictionary<int, Dorlavo> dengensClone = new Dictionary<int, Dorlavo>(this.dengens);
            for (int i = 0; i < this.deck["dengens"].Count; i++)
            {
                int idDorlavo = this.deck["dengens"][i].AsInt;
                if (dengensClone.ContainsKey(idDorlavo))
                {
                    dengensClone.Remove(idDorlavo);
                }
            }

            foreach (KeyValuePair<int, Dorlavo> pair in dengensClone)
            {
                dengensNotUsed.Add(pair.Value);
            }

            return dengensNotUsed;
        }

        /// <summary>
        /// Builds the key from the level, so level 2 reads "dorlavo_plus_lv2". BuyPacket and
        /// RenewDorlavoCard change these same keys.
        /// </summary>
        public int getHowManyDorlavoPlusForLevel(int level)
        {
            string dorlavoPlus = "dorlavo_plus_lv" + level;
            return this.dengenplus[dorlavoPlus].AsInt;
        }

        public void UpdateDorlavoActive(int idDorlavo, int value)
        {
            // Subtracts value from active: active 3 with value 1 becomes 2, and a negative value
            // raises it.
            this.dengens[idDorlavo].active -= value;
        }

        /// <summary>
        /// Only missions still above zero are recomputed, so MissionEnd fires once per mission, on
        /// the frame its timeout first reaches zero or below. A mission loaded with its timeout
        /// already at zero never raises the event here.
        /// </summary>
        private void DecrementsMissionTimeout()
        {
            if (this.missions != null)
            {

                foreach (KeyValuePair<int, Character.Mission> pair in this.missions)
                {
                    if (pair.Value.timeout > 0)
                    {
                        // Seconds left until endTimeout; the int cast truncates toward zero, so an
                        // end 90.7 s away gives 90.
                        pair.Value.timeout = (int) pair.Value.endTimeout.Subtract(DateTime.Now).TotalSeconds;
                        if (pair.Value.timeout <= 0)
                        {
                            this.MissionEnd();
                        }
                    }
                }
            }
           
        }

        /// <summary>
        /// Same once-per-item rule as the mission sweep, raising ProductionEnd.
        /// </summary>
        private void DecrementsProductionTimeout()
        {
            if (productions != null)
            {

                foreach (KeyValuePair<int, Character.Production> pair in this.productions)
                {
                    if (pair.Value.timeout > 0)
                    {
                        pair.Value.timeout = (int) pair.Value.endTimeout.Subtract(DateTime.Now).TotalSeconds;
                        if (pair.Value.timeout <= 0)
                        {
                            this.ProductionEnd();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// No event is raised when a recharge finishes; callers read extendReadyTimestampTimeout.
        /// RechargeCharacterSpeedUp sets it to -1 so that this loop skips the character.
        /// </summary>
        private void DecrementsRechargeTimeout()
        {
            if (characters != null)
            {

                foreach (KeyValuePair<int, Character> pair in this.characters)
                {
                    if (pair.Value.extendReadyTimestampTimeout > 0)
                    {
                        pair.Value.extendReadyTimestampTimeout =
                            (int) pair.Value.endExtendReadyTimestampTimeout.Subtract(DateTime.Now).TotalSeconds;
                    }
                }
            }
        }

        /// <summary>
        /// Returns "" before the profile loads.
        /// </summary>
        public string getUserAvatarUrl()
        {
            if (this.profile != null)
            {
                return (string) this.profile["avatar"];
            }

            return string.Empty;
        }
        
        /// <summary>
        /// Each level owns five consecutive entries starting at level * 5, so level 2 returns
        /// entries 10 through 14.
        /// </summary>
        public ArrayList getSkillCardsForLevel(int level)
        {
            int id = level * 5;
            ArrayList cards = new ArrayList();
            for (int i = id; i < (id + 5); i++)
            {
                cards.Add(this.skillcards[i]);
            }

            return cards;
        }

        /// <summary>
        /// Indexes skillcards directly with idCard, counting from zero.
        /// </summary>
        public int getQuantityForSkillcard(int idCard)
        {
            return this.skillcards[idCard]["quantity"].AsInt;
        }

        /// <summary>
        /// Counts from one: index 1 returns the first entry.
        /// </summary>
        public JSONNode GetSkillCardsForIndex(int index)
        {
            return this.skillcards[index - 1];
        }

        /// <summary>
        /// Returns every entry, owned or not. getAllUserSkillCars keeps only those with a quantity
        /// above zero.
        /// </summary>
        public ArrayList getAllSkillCards()
        {
            ArrayList cards = new ArrayList();
            for (int i = 0; i < this.skillcards.Count; i++)
            {
                cards.Add(this.skillcards[i]);
            }

            return cards;
        }

        /// <summary>
        /// Keeps only entries whose quantity is above zero.
        /// </summary>
        public ArrayList getAllUserSkillCars()
        {
            ArrayList cards = new ArrayList();
            for (int i = 0; i < this.skillcards.Count; i++)
            {
                if (this.skillcards[i]["quantity"].AsInt > 0)
                {
                    cards.Add(this.skillcards[i]);
                }                
            }

            return cards;
        }

        /// <summary>
        /// Takes the per-user dorlavo id, since dengens is keyed by idUserDorlavo.
        /// </summary>
        public Dorlavo GetDorlavoIdUserDorlavo(int index)
        {
            return this.dengens[index];
        }
        
        /// <summary>
        /// Edits a copy of the deck, made by serialising and reparsing, and sends it through
        /// UpdateDeck; this.deck changes only when the server replies. When isEmptyReplace is true
        /// the card is appended; otherwise it takes the slot of the card currently selected in the
        /// Manager's deck. A type of "character" picks the character list, and any other value
        /// picks the dengens list.
        /// </summary>
        public void updateDeck(int idCard, string type, bool isEmptyReplace)
        {
            JSONNode currentDeck = JSON.Parse(this.deck.ToString());
            if (type.Equals("character"))
            {
                int idCurrentCharacter = 0;
                if (isEmptyReplace)
                {
                    currentDeck["characters"].Add(idCard.ToString());
                }
                else
                {
                    // Character slots hold idCharacter values. For slots ["4","7"], current
                    // character 7 and idCard 9, the copy becomes ["4","9"]; if no slot matches,
                    // the copy is sent unchanged.
                    idCurrentCharacter =
                        Singleton<Manager>.Instance.deck.GetCurrentCharacter().idCharacter;
                    for (int i = 0; i < currentDeck["characters"].Count; i++)
                    {
                        if (idCurrentCharacter == currentDeck["characters"][i].AsInt)
                        {
                            currentDeck["characters"][i] = idCard.ToString();
                            break;
                        }
                    }
                }

                this.UpdateDeck(currentDeck);
            }
            else
            {
                // Get id of the dorlavo to remove
                int idCurrentDorlavo = 0;
                if (isEmptyReplace)
                {
                    currentDeck["dengens"].Add(idCard.ToString());
                }
                else
                {
                    // Dorlavo slots hold idUserDorlavo values, so the current dorlavo's per-user
                    // id is what gets matched.
                    idCurrentDorlavo = Singleton<Manager>.Instance.deck.GetCurrentDorlavo().idUserDorlavo;
                    for (int i = 0; i < currentDeck["dengens"].Count; i++)
                    {
                        if (idCurrentDorlavo == currentDeck["dengens"][i].AsInt)
                        {
                            currentDeck["dengens"][i] = idCard.ToString();
                            break;
                        }
                    }
                }

                this.UpdateDeck(currentDeck);
            }
        }

        /// <summary>
        /// Parse json data return on signup/login
        /// </summary>
        public void parseBootstrapData(JSONNode data)
        {
            // Init missions
            this.missions = new Dictionary<int, Character.Mission>();
            // Missions and productions are loaded before characters, so GetMissionForCharacter and
            // GetProductionForCharacter can attach them to each character as it is built. Each
            // collection is replaced wholesale, and Dictionary.Add throws ArgumentException if the
            // reply repeats an id.
            for (int i = 0; i < data["missions"].Count; i++)
            {
                Character.Mission m = new Character.Mission(data["missions"][i]);
                this.missions.Add(m.idUserMission, m);
            }

            // Init productions
            this.productions = new Dictionary<int, Character.Production>();
            for (int i = 0; i < data["productions"].Count; i++)
            {
                Character.Production p = new Character.Production(data["productions"][i]);
                this.productions.Add(p.idItemProduction, p);
            }

            // Init characters
            this.characters = new Dictionary<int, Character>();
            for (int i = 0; i < data["characters"].Count; i++)
            {
                Character c = new Character(data["characters"][i]);
                c.SetMission(this.GetMissionForCharacter(c.idCharacter));
                c.SetProduction(this.GetProductionForCharacter(c.idCharacter));
                this.characters.Add(c.idCharacter, c);
            }

            // Init dengens
            this.dengens = new Dictionary<int, Dorlavo>();
            DorlavoCardUtility dorlavoService = new DorlavoCardUtility();
            for (int i = 0; i < data["dengens"].Count; i++)
            {
                // The Dorlavo comes from DorlavoCardUtility by its base id_dorlavo and is then filled
                // with the per-user record; it is keyed by idUserDorlavo, not id_dorlavo.
                Dorlavo d = dorlavoService.getDorlavoById(data["dengens"][i]["id_dorlavo"].AsInt);
                d.parseJSONData(data["dengens"][i]);
                this.dengens.Add(d.idUserDorlavo, d);
            }

            // Init items
            this.items = data["items"];

            // Init skillcards
            this.skillcards = data["skillcards"];

            // Init dengenplus
            this.dengenplus = data["dengenplus"];

            // Init prizes
            this.prizes = data["prizes"];

            // Init deck
            this.deck = data["deck"];

            // Init settings
            this.settings = data["settings"];
        }

        /// <summary>
        /// Signs in or registers by device. The request carries the device identifier, the client
        /// and API versions, and premium=1 when the Manager marks this build premium. The reply's
        /// profile and, when present, its bootstrap data fill local state before SignUpOk is
        /// raised.
        /// </summary>
        public void SignupWithDeviceId()
        {
            string idPhone = SystemInfo.deviceUniqueIdentifier;

            string url = string.Empty;

            url = "/user/signup/android?idphone={0}&version={1}&api={2}";
            // The placeholders are filled in order: {0} with the device id, {1} with the client
            // version and {2} with the API version.
            url = string.Format(url, idPhone, Singleton<Manager>.Instance.version, Singleton<Manager>.Instance.phoneService.API_VERSION);

            if (url == string.Empty)
            {
                return;
            }

            if (Singleton<Manager>.Instance.premiumVersion)
            {
                url = url + "&premium=1";
            }

            NetworkController controller = new NetworkController();
            controller.HideLoadingDuringRequest();
            controller.error += (r) =>
            {
                this.SignUpError();
            };

            controller.success += (r) =>
            {
                JSONNode response = JSON.Parse(r);
                
                this.profile = response["profile"];
                this.lastCounter = this.profile["counter"];
                // The profile id arrives as text; int.Parse throws FormatException if it is not a
                // whole number.
                this.idUser = int.Parse((string)this.profile["id"]);
                // The server's premium flag overrides the local one in both directions, so a reply
                // without premium 1 clears it.
                if (this.profile["premium"].AsInt == 1)
                {
                    Singleton<Manager>.Instance.premiumVersion = true;
                }
                else
                {
                    Singleton<Manager>.Instance.premiumVersion = false;
                }
                // When bootstrap is empty, newUser stays true and no collections are rebuilt, so
                // they stay as they were until SignupChooseBloodlineAndBootstrap loads them.
                if (response["bootstrap"].Count > 0)
                {
                    this.parseBootstrapData(response["bootstrap"]);
                    this.newUser = false;
                }

                Singleton<Manager>.Instance.social.LogFacebookEvent("SessionStart");
                // The event name records whether this session runs as premium, using the flag just
                // settled from the reply.
                if (Singleton<Manager>.Instance.premiumVersion)
                {
                    GA.API.Design.NewEvent("Session:start:premium");
                }
                else
                {
                    GA.API.Design.NewEvent("Session:start:normal");
                }

                this.SignUpOk();
            };

            controller.GetRequest(url);
        }

        /// <summary>
        /// Same success handling as SignupWithDeviceId, but the player is identified by a web token
        /// in the query string and the loading indicator is left at its default.
        /// </summary>
        public void SignupWithFacebookWeb(string fbToken)
        {
            string url = "/user/signup/facebookweb?token={0}&version={1}&api={2}";
            url = string.Format(url, fbToken, Singleton<Manager>.Instance.version, Singleton<Manager>.Instance.phoneService.API_VERSION);
            if (Singleton<Manager>.Instance.premiumVersion)
            {
                url = url + "&premium=1";
            }

            NetworkController controller = new NetworkController();
            controller.error += (r) =>
            {
                this.SignUpError();
            };

            controller.success += (r) =>
            {
                JSONNode response = JSON.Parse(r);
                
                this.profile = response["profile"];
                this.lastCounter = this.profile["counter"];
                this.idUser = int.Parse((string) this.profile["id"]);
                if (this.profile["premium"].AsInt == 1)
                {
                    Singleton<Manager>.Instance.premiumVersion = true;
                }
                else
                {
                    Singleton<Manager>.Instance.premiumVersion = false;
                }
                if (response["bootstrap"].Count > 0)
                {
                    this.parseBootstrapData(response["bootstrap"]);
                    this.newUser = false;
                }

                Singleton<Manager>.Instance.social.LogFacebookEvent("SessionStart");
                if (Singleton<Manager>.Instance.premiumVersion)
                {
                    GA.API.Design.NewEvent("Session:start:premium");
                }
                else
                {
                    GA.API.Design.NewEvent("Session:start:normal");
                }
            
                this.SignUpOk();
            };

            controller.GetRequest(url);
        }

        /// <summary>
        /// Signs in as the given user id, sending this device's identifier with it. Success
        /// handling matches the signup paths, except that no session events are sent.
        /// </summary>
        public void DebugWithUserId(string user)
        {
            string idPhone = SystemInfo.deviceUniqueIdentifier;

            string url = "/user/debug/{0}?jshk2893=x&deviceId={1}";
            url = string.Format(url, user, idPhone);

            NetworkController controller = new NetworkController();
            controller.HideLoadingDuringRequest();
            controller.error += (r) =>
            {
                this.SignUpError();
            };

            controller.success += (r) =>
            {
                JSONNode response = JSON.Parse(r);
                
                this.profile = response["profile"];
                this.lastCounter = this.profile["counter"];
                this.idUser = int.Parse((string) this.profile["id"]);
                if (this.profile["premium"].AsInt == 1)
                {
                    Singleton<Manager>.Instance.premiumVersion = true;
                }
                else
                {
                    Singleton<Manager>.Instance.premiumVersion = false;
                }
                if (response["bootstrap"].Count > 0)
                {
                    this.parseBootstrapData(response["bootstrap"]);
                    this.newUser = false;
                }

                this.SignUpOk();
            };

            controller.GetRequest(url);
        }

        /// <summary>
        /// Sends the chosen family id and loads the bootstrap data from the reply body. Its events
        /// are sent before the request, so they are recorded even if the request fails.
        /// </summary>
        public void SignupChooseBloodlineAndBootstrap(int id)
        {
            Singleton<Manager>.Instance.social.LogFacebookEvent("fb_mobile_complete_registration");
            GA.API.Design.NewEvent("Signup:bloodlines:" + id);

            string url = "/user/signup/bloodlines/{0}";
            url = string.Format(url, id);

            NetworkController controller = new NetworkController();
            controller.error += (r) =>
            {
                this.BootstrapError();
            };

            controller.success += (r) =>
            {
                // Stores the family locally right away, so getFamilyId and GetFirstSceneToShow see
                // it. The UpdateCounters call that follows later replaces the profile with the
                // server copy.
                this.profile["id_family"] = id.ToString();
                this.UpdateCounters();
                // Here the reply body is the bootstrap object itself, not wrapped in a "bootstrap"
                // key as in the sign-in replies.
                this.parseBootstrapData(JSON.Parse(r));
                this.BootstrapOk();
            };

            controller.GetRequest(url);
        }

        /// <summary>
        /// Loads the current profile for a session that already holds a cookie. The reply is the
        /// profile object itself and no bootstrap data is read, so the collections stay as they
        /// were.
        /// </summary>
        public void GetLoggedUser()
        {
            string url = "/user/current";

            NetworkController controller = new NetworkController();
            controller.error += (r) =>
            {
                this.LoginError();
            };

            controller.success += (r) =>
            {
                JSONNode response = JSON.Parse(r);

                this.profile = response;
                this.lastCounter = this.profile["counter"];
                if (this.profile["premium"].AsInt == 1)
                {
                    Singleton<Manager>.Instance.premiumVersion = true;
                }
                else
                {
                    Singleton<Manager>.Instance.premiumVersion = false;
                }
                this.idUser = int.Parse((string)this.profile["id"]);

                // LoginOk is raised before CountersUpdated, so login handlers run first.
                this.LoginOk();
                this.CountersUpdated();
            };

            controller.GetRequest(url);
        }

        /// <summary>
        /// Reloads the profile from the server and, after each successful reply, schedules itself
        /// to run again 200 seconds later. CancelInvoke first drops any pending scheduled call, so
        /// calls from many places never stack more than one timer. A failed request schedules
        /// nothing, so the periodic refresh stops until something calls this again.
        /// </summary>
        public void UpdateCounters()
        {
            this.CancelInvoke("UpdateCounters");

            string url = "/user/current";

            NetworkController controller = new NetworkController();
            controller.HideLoadingDuringRequest();
            controller.error += (r) =>
            {
                return;
            };

            controller.success += (r) =>
            {
                Invoke("UpdateCounters", 200);

                // The level is read before the profile is replaced. getLevel returns 0 when
                // profile is null, which keeps the first load from counting as a level-up.
                int levelCurrent = this.getLevel();

                JSONNode response = JSON.Parse(r);
                // Replaces the whole profile, so local edits such as AddCoins or the id_family set
                // during the bloodline choice give way to the server values. lastCounter is not
                // touched here.
                this.profile = response;

                if (this.profile["premium"].AsInt == 1)
                {
                    Singleton<Manager>.Instance.premiumVersion = true;
                }
                else
                {
                    Singleton<Manager>.Instance.premiumVersion = false;
                }

                int levelAfter = this.getLevel();
                // A level going from 4 to 5 raises LevelUp and sends "LevelUp:5"; a jump of
                // several levels raises it only once.
                if (levelCurrent >= 1 && levelAfter > levelCurrent)
                {
                    this.LevelUp();
                    GA.API.Design.NewEvent("LevelUp:" + levelAfter);

                    Dictionary<string, object> param = new Dictionary<string, object>();
                    param["Level"] = levelAfter.ToString();
                    Singleton<Manager>.Instance.social.LogFacebookEvent("fb_mobile_level_achieved", param);
                }

                this.CountersUpdated();
            };

            controller.GetRequest(url);
        }

        /// <summary>
        /// Empty input, or the current name in any letter case, counts as success with no request.
        /// On success the new name goes into the profile, the username field and PlayerPrefs, and
        /// then the counters reload.
        /// </summary>
        public void ChangeUsername(string username)
        {
            GA.API.Design.NewEvent("ChangeUsername");
            if (username == string.Empty || username.ToLower() == this.getUsername().ToLower())
            {
                this.ChangeUsernameOk();
                return;
            }

            Dictionary<string, string> param = new Dictionary<string, string>();
            param.Add("username", username);

            string url = "/user/change/username";

            NetworkController controller = new NetworkController();
            controller.error += (r) =>
            {
                this.ChangeUsernameError();
            };

            controller.success += (r) =>
            {
                this.profile["username"] = username;
                this.username = username;
                PlayerPrefs.SetString("username", username);
                PlayerPrefs.Save();

                this.UpdateCounters();
                this.ChangeUsernameOk();
            };

            controller.PostRequest(url, param);
        }

        public void ChangeEmail(string email)
        {
            GA.API.Design.NewEvent("ChangeEmail");
            // Compares case-insensitively against getEmail, which yields "" when there is no
            // profile. So an empty email with no profile succeeds without a request.
            if (email.ToLower() == this.getEmail().ToLower())
            {
                this.ChangeEmailOk();
                return;
            }

            Dictionary<string, string> param = new Dictionary<string, string>();
            param.Add("email", email);

            string url = "/user/change/email";

            NetworkController controller = new NetworkController();
            controller.error += (r) =>
            {
                this.ChangeEmailError();
            };

            // Only the local profile changes; no counter reload follows.
            controller.success += (r) =>
            {
                this.profile["email"] = email;
                this.ChangeEmailOk();
            };

            controller.PostRequest(url, param);
        }

        /// <summary>
        /// Inserts the search text into the query string and passes the parsed reply straight to
        /// UserSearchOk listeners.
        /// </summary>
        public void SearchUser(string username)
        {
            string url = "/search/users?str={0}";
            url = string.Format(url, username);

            NetworkController controller = new NetworkController();
            controller.error += (r) =>
            {
                this.UserSearchError();
            };

            controller.success += (r) =>
            {
                JSONNode response = JSON.Parse(r);
                this.UserSearchOk(response);
            };

            controller.GetRequest(url);
        }

        /// <summary>
        /// On success, clears the saved id, cookie and level keys and the in-memory session.
        /// headers becomes null, so IsLoggedIn skips its in-memory check and, with the cookie key
        /// gone, returns false.
        /// </summary>
        public void DeleteAccount()
        {
            GA.API.Design.NewEvent("DeleteAccount");
            
            string url = "/user/delete";

            NetworkController controller = new NetworkController();
            controller.error += (r) =>
            {
                this.UserDeletedError();
            };

            controller.success += (r) =>
            {
                PlayerPrefs.DeleteKey("iduser");
                PlayerPrefs.DeleteKey("cookie");
                PlayerPrefs.DeleteKey("user-level");
                PlayerPrefs.Save();

                this.idUser = 0;
                this.headers = null;
                this.profile = null;
                this.dailyreward = null;
                this.UserDeletedOk();
            };

            controller.PostRequest(url);
        }

        // Enabled (1)
        public void PushNotification(int active)
        {
            // Sends the stored push URI with the active flag, 1 to enable and 0 to disable. A
            // failure is ignored and PlayerPrefs is left unchanged.
            string token = PlayerPrefs.GetString("uriPush");
            Dictionary<string, string> param = new Dictionary<string, string>();
            param.Add("uri", token);
            param.Add("active", active.ToString());

            string url = string.Empty;

            url = "/android/notifications";

            if (url == string.Empty)
            {
                return;
            }

            NetworkController controller = new NetworkController();
            controller.error += (r) =>
            {
            };

            controller.success += (r) =>
            {
                // The "push" key is written as the opposite of active: 1 after disabling and 0
                // after enabling.
                if (active == 0)
                {
                    // Disabled
                    PlayerPrefs.SetInt("push", 1);
                    PlayerPrefs.Save();
                }
                else
                {
                    // Enabled
                    PlayerPrefs.SetInt("push", 0);
                    PlayerPrefs.Save();
                }
                
            };

            controller.PostRequest(url, param);
        }

        /// <summary>
        /// Flattens the deck into form fields such as deck[characters][0] and deck[dengens][1], in
        /// list order. The local dictionary named headers shadows the class field, which is left
        /// untouched. The server's reply becomes the new deck and raises DeckUpdated; a failure
        /// leaves the deck as it was and raises nothing.
        /// </summary>
        public void UpdateDeck(JSONNode newDeck)
        {
            Dictionary<string, string> headers = new Dictionary<string, string>();
            headers.Add("deck[id_user]", (string) newDeck["id_user"]);
            for (int i = 0; i < newDeck["characters"].Count; i++)
            {
                headers.Add("deck[characters][" + i + "]", (string) newDeck["characters"][i]);
            }

            for (int i = 0; i < newDeck["dengens"].Count; i++)
            {
                headers.Add("deck[dengens][" + i + "]", (string) newDeck["dengens"][i]);
            }
            

            string url = "/deck";
            NetworkController controller = new NetworkController();
            controller.error += (r) =>
            {
            };

            controller.success += (r) =>
            {
                this.deck = JSON.Parse(r);
                this.DeckUpdated();
            };

            controller.PostRequest(url, headers);
        }

        /// <summary>
        /// Replaces the deck from the server without raising any event.
        /// </summary>
        public void GetUserDeck()
        {
            string url = "/deck";

            NetworkController controller = new NetworkController();
            controller.error += (r) =>
            {
            };

            controller.success += (r) =>
            {
                this.deck = JSON.Parse(r);
            };

            controller.GetRequest(url);
        }

        /// <summary>
        /// Replaces skillcards wholesale without raising an event.
        /// </summary>
        public void UpdateSkillCard()
        {
            string url = "/user/skillcards";

            NetworkController controller = new NetworkController();
            controller.error += (r) =>
            {
            };

            controller.success += (r) =>
            {
                this.skillcards = JSON.Parse(r);
            };

            controller.GetRequest(url);
        }

        /// <summary>
        /// Renews a dorlavo card, paying with a dorlavo plus card when payWithCard is true. The
        /// reply updates the existing dengens entry in place and selects it in the Manager's deck.
        /// </summary>
        public void RenewDorlavoCard(int idUserDorlavo, bool payWithCard)
        {
            GA.API.Design.NewEvent("DorlavoCard:renew");

            Dictionary<string, string> param = new Dictionary<string, string>();
            param.Add("id_user_dorlavo", idUserDorlavo.ToString());
            if (payWithCard)
            {
                param.Add("payWithCard", "true");
            }

            string url = "/dorlavo/{0}/renew";
            url = string.Format(url, idUserDorlavo.ToString());

            NetworkController controller = new NetworkController();
            controller.error += (r) =>
            {
                this.DorlavoCardRenewedError();
            };

            controller.success += (r) =>
            {
                JSONNode response = JSON.Parse(r);
                // The entry is found by the id in the reply, which must already be a key of
                // dengens.
                int idDorlavo = response["id_user_dorlavo"].AsInt;
                this.dengens[idDorlavo].parseJSONData(response);
                Singleton<Manager>.Instance.deck.SetCurrentDorlavo(this.dengens[idDorlavo]);
                if (payWithCard)
                {
                    // Paying with a card uses up one dorlavo plus card of the dorlavo's level; only
                    // that local count changes, with no profile refresh. Paying otherwise changes
                    // currency, so the counters are reloaded instead.
                    string dorlavoPlus = "dorlavo_plus_lv" + this.dengens[idDorlavo].level;
                    // For a level 2 dorlavo with dorlavo_plus_lv2 at 3, the count becomes 2.
                    int dorlavoPlusCounter = this.dengenplus[dorlavoPlus].AsInt - 1;
                    this.dengenplus[dorlavoPlus] = dorlavoPlusCounter.ToString();
                }
                else
                {
                    this.UpdateCounters();    
                }

                this.DorlavoCardRenewed();
            };

            controller.PostRequest(url, param);
        }

        /// <summary>
        /// Applies a dorlavo card and refreshes its record from the reply. Nothing is raised on
        /// success or failure.
        /// </summary>
        public void UseDorlavoCard(int idUserDorlavo)
        {
            GA.API.Design.NewEvent("DorlavoCard:used");
            string url = "/dorlavo/{0}/use";
            url = string.Format(url, idUserDorlavo.ToString());

            NetworkController controller = new NetworkController();
            controller.error += (r) =>
            {
            };

            controller.success += (r) =>
            {
                JSONNode response = JSON.Parse(r);
                int idDorlavo = response["id_user_dorlavo"].AsInt;
                this.dengens[idDorlavo].parseJSONData(response);
            };

            controller.GetRequest(url);
        }

        /// <summary>
        /// Applies the kokoro skill card numbered cardNumber to a character. The reply becomes a
        /// new Character, stored under the id it carries and selected as current. The card's
        /// quantity drops by one, with cardNumber used directly as the skillcards index.
        /// </summary>
        public void UseKokoroForCharacter(int idCharacter, int cardNumber)
        {
            Dictionary<string, string> param = new Dictionary<string, string>();
            param.Add("card", cardNumber.ToString());

            string url = "/user/character/{0}/kokoro";
            url = string.Format(url, idCharacter.ToString());

            NetworkController controller = new NetworkController();
            controller.error += (r) =>
            {
                this.KokoroCardAppliedError();
            };

            controller.success += (r) =>
            {
                JSONNode response = JSON.Parse(r);
                int idNewCharacter = response["id_character"].AsInt;
                Character c = new Character(response);
                this.characters[idNewCharacter] = c;

                Singleton<Manager>.Instance.deck.SetCurrentCharacter(c);

                // A quantity of 2 becomes 1, and the value is stored back as text.
                int counterCards = this.skillcards[cardNumber]["quantity"].AsInt - 1;
                this.skillcards[cardNumber]["quantity"] = counterCards.ToString();
                this.KokoroCardApplied();
            };

            controller.PostRequest(url, param);
        }

        /// <summary>
        /// Same replace-and-select flow as UseKokoroForCharacter, but no card is spent;
        /// CharacteCardEvolved receives the id from the reply.
        /// </summary>
        public void EvolveCharacter(int idCharacter)
        {
            Dictionary<string, string> param = new Dictionary<string, string>();
            param.Add("id_character", idCharacter.ToString());

            string url = "/user/character/{0}/evolve";
            url = string.Format(url, idCharacter.ToString());

            NetworkController controller = new NetworkController();
            controller.error += (r) =>
            {
                this.CharacterCardEvolvedError();
            };

            controller.success += (r) =>
            {
                JSONNode response = JSON.Parse(r);
                int idNewCharacter = response["id_character"].AsInt;
                Character c = new Character(response);
                this.characters[idNewCharacter] = c;

                Singleton<Manager>.Instance.deck.SetCurrentCharacter(c);
                this.CharacteCardEvolved(idNewCharacter);
                GA.API.Design.NewEvent("EvolveCharacter:" + response["level"].ToString());
            };

            controller.PostRequest(url, param);
        }

        /// <summary>
        /// Starts a mission and records the returned mission locally. missions.Add throws
        /// ArgumentException if that id is already present.
        /// </summary>
        public void SendCharacterInMission(int idCharacter, string typeMission)
        {
            GA.API.Design.NewEvent("Mission:start:" + typeMission);
            string url = "/user/character/{0}/mission";
            url = string.Format(url, idCharacter);

            NetworkController controller = new NetworkController();
            Dictionary<string, string> param = new Dictionary<string, string>();
            param.Add("id_character", idCharacter.ToString());
            param.Add("type_mission", typeMission);
            controller.error += (r) =>
            {
            };

            controller.success += (r) =>
            {
                JSONNode response = JSON.Parse(r);

                Character.Mission newMission = new Character.Mission(response);
                this.missions.Add(newMission.idUserMission, newMission);
                // Looks the mission up again instead of using newMission. GetMissionForCharacter
                // returns the first mission for that character, which is newMission only if the
                // character has no other.
                this.characters[newMission.idCharacter].SetMission(
                    this.GetMissionForCharacter(newMission.idCharacter));

                // CharacterInMission is raised before the counters reload, so listeners still see
                // the old counters.
                this.CharacterInMission();
                this.UpdateCounters();
            };

            controller.PostRequest(url, param);
        }

        /// <summary>
        /// Claims a mission prize. A speedUp above zero also sends a speed-up event and is passed
        /// as the speedup query value. The reply is the updated character, which replaces the
        /// stored one.
        /// </summary>
        public void GetMissionPrize(int idUserMission, int speedUp)
        {
            if (speedUp > 0)
            {
                GA.API.Design.NewEvent("SpeedUp:Mission");
            }

            GA.API.Design.NewEvent("Mission:end");
            string url = "/user/mission/{0}/prize?speedup={1}";
            url = string.Format(url, idUserMission.ToString(), speedUp.ToString());

            NetworkController controller = new NetworkController();
            controller.error += (r) =>
            {
            };

            controller.success += (r) =>
            {
                JSONNode response = JSON.Parse(r);
                Character character = new Character(response);
                this.characters[character.idCharacter] = character;
                // Removing the mission by the requested id keeps GetHowManyMissionAreCompleted
                // from counting it; Remove ignores a missing key.
                this.missions.Remove(idUserMission);
                Singleton<Manager>.Instance.deck.SetCurrentCharacter(character);
                this.CharacterGetPrize(character.idCharacter);

                this.UpdateCounters();
            };

            controller.GetRequest(url);
        }

        /// <summary>
        /// Starts forging idItem with the given character, paid in currency. The reply is a list of
        /// productions, and the one whose id_item and id_forge match the request is added.
        /// </summary>
        public void ForgeNewItem(int idItem, int idCharacter, string currency)
        {
            GA.API.Design.NewEvent("Forge:start:" + idItem);

            string url = "/user/production/{0}";
            url = string.Format(url, idItem.ToString());

            NetworkController controller = new NetworkController();
            Dictionary<string, string> param = new Dictionary<string, string>();
            param.Add("id_item", idItem.ToString());
            param.Add("id_character", idCharacter.ToString());
            param.Add("currency", currency);
            param.Add("todo", "0");
            controller.error += (r) =>
            {
            };

            controller.success += (r) =>
            {
                JSONNode response = JSON.Parse(r);
                for (int i = 0; i < response.Count; i++)
                {
                    // If nothing matches, no production is added, and the lookup below returns
                    // null or an older production for the character.
                    if (response[i]["id_item"].AsInt == idItem && response[i]["id_forge"].AsInt == idCharacter)
                    {
                        Character.Production production = new Character.Production(response[i]);
                        this.productions.Add(production.idItemProduction, production);
                        break;
                    }
                }

                this.characters[idCharacter].SetProduction(this.GetProductionForCharacter(idCharacter));
                Singleton<Manager>.Instance.deck.SetCurrentCharacter(this.characters[idCharacter]);
                this.ItemInForge();

                this.UpdateCounters();
            };

            controller.PostRequest(url, param);
        }

        /// <summary>
        /// Collects a finished production. The reply is the produced item: a matching entry in
        /// items gains one, or else the item is appended with the quantity it carries.
        /// </summary>
        public void GetNewItem(int idItemProduction, int speedUp, int idCharacter)
        {
            if (speedUp > 0)
            {
                GA.API.Design.NewEvent("SpeedUp:NewItem");
            }

            GA.API.Design.NewEvent("Forge:completed");

            string url = "/user/production/{0}?speedup={1}";
            url = string.Format(url, idItemProduction.ToString(), speedUp.ToString());

            NetworkController controller = new NetworkController();
            controller.error += (r) =>
            {
            };

            controller.success += (r) =>
            {
                JSONNode response = JSON.Parse(r);

                int i = 0;
                bool isInArray = false;
                for (i = 0; i < this.items.Count; i++)
                {
                    // For items holding id_item 12 with quantity 2, forging item 12 leaves a
                    // quantity of 3.
                    if (this.items[i]["id_item"].AsInt == response["id_item"].AsInt)
                    {
                        int itemCount = this.items[i]["quantity"].AsInt;
                        int newCount = itemCount + 1;
                        this.items[i]["quantity"].Value = newCount.ToString();
                        isInArray = true;
                        break;
                    }
                }

                if (!isInArray)
                {
                    this.items.Add(response);
                }

                // Clears the link on the character and drops the production entry, so neither the
                // sweep in Update nor the completed counter sees it again.
                this.characters[idCharacter].production = null;
                this.productions.Remove(idItemProduction);
                Singleton<Manager>.Instance.deck.SetCurrentCharacter(this.characters[idCharacter]);
                this.ItemForged(response["id_item"].AsInt);

                this.UpdateCounters();
            };

            controller.GetRequest(url);
        }

        /// <summary>
        /// Sends every field of the character as a character[...] form key. The reply replaces the
        /// stored character and becomes current; success and failure both reload the items.
        /// </summary>
        public void UpdateCharacter(Character character)
        {
            string url = "/user/character/{0}";
            url = string.Format(url, character.idCharacter.ToString());

            NetworkController controller = new NetworkController();
            Dictionary<string, string> param = new Dictionary<string, string>();
            param.Add("id_character", character.idCharacter.ToString());
            param.Add("character[id_character]", character.idCharacter.ToString());
            param.Add("character[id_user]", character.idUser.ToString());
            param.Add("character[id_character_base]", character.idCharacterBase.ToString());
            param.Add("character[name]", character.name);
            param.Add("character[a_value]", character.attackValue.ToString());
            param.Add("character[d_value]", character.defenceValue.ToString());
            param.Add("character[skill_container]", character.skillContainer.ToString());
            param.Add("character[a_s1_id]", character.attack1SkillId.ToString());
            param.Add("character[a_s2_id]", character.attack2SkillId.ToString());
            param.Add("character[d_s1_id]", character.defence1SkillId.ToString());
            param.Add("character[d_s2_id]", character.defence2SkillId.ToString());
            param.Add("character[sourcecode]", character.sourceCode);
            param.Add("character[level]", character.level.ToString());
            param.Add("character[life]", character.life.ToString());
            param.Add("character[creation_date]", character.creationDate);
            param.Add("character[last_mission_ready_timestamp]", character.lastMissionReadyTimestamp);
            param.Add("character[extend_ready_timestamp]", character.extendReadyTimestamp);
            param.Add("character[last_extend]", character.lastExtend);
            param.Add("character[extend_ready_timestamp_timeout]", character.extendReadyTimestampTimeout.ToString());
            // UpdateUserItems also runs on failure, so item counts follow the server whatever the
            // outcome.
            controller.error += (r) =>
            {
                this.CharacterUpdateError();
                this.UpdateUserItems();
            };

            controller.success += (r) =>
            {
                JSONNode response = JSON.Parse(r);

                Character characterEvolved = new Character(response);
                this.characters[characterEvolved.idCharacter] = characterEvolved;
                Singleton<Manager>.Instance.deck.SetCurrentCharacter(characterEvolved);

                this.UpdateUserItems();

                this.CharacterUpdated();
            };

            controller.PostRequest(url, param);
        }

        /// <summary>
        /// Replaces items wholesale and raises UserItemsUpdated; a failure is silent.
        /// </summary>
        public void UpdateUserItems()
        {
            string url = "/user/items";

            NetworkController controller = new NetworkController();
            controller.error += (r) =>
            {
            };

            controller.success += (r) =>
            {
                JSONNode response = JSON.Parse(r);
                this.items = response;

                this.UserItemsUpdated();
            };

            controller.GetRequest(url);
        }

        /// <summary>
        /// Extends a character by days, editing the passed Character object itself on success. Its
        /// countdown is set from EconomyController for that many days, its end time is counted from
        /// now, and life grows by days, e.g. life 5 with days 2 becomes 7.
        /// </summary>
        public void RechargeCharacter(Character character, int days)
        {
            GA.API.Design.NewEvent("RechargeCharacter:start:" + days);

            string url = "/user/character/{0}/extend";
            url = string.Format(url, character.idCharacter);

            NetworkController controller = new NetworkController();
            Dictionary<string, string> param = new Dictionary<string, string>();
            param.Add("days", days.ToString());
            controller.error += (r) =>
            {
            };

            controller.success += (r) =>
            {
                character.extendReadyTimestampTimeout = EconomyController.GetRechargeRadyTimeoutSeconds(days);
                // Setting the end time is what lets DecrementsRechargeTimeout count the recharge
                // down each frame.
                character.endExtendReadyTimestampTimeout =
                    DateTime.Now.AddSeconds(character.extendReadyTimestampTimeout);
                character.life += days;
                this.CharacterInRecharge();
                this.UpdateCounters();
            };

            controller.PostRequest(url, param);
        }

        /// <summary>
        /// Ends a recharge early. Setting the timeout to -1 on the passed object keeps the
        /// per-frame sweep from touching it.
        /// </summary>
        public void RechargeCharacterSpeedUp(Character character)
        {
            string url = "/user/character/{0}/extend/prize";
            url = string.Format(url, character.idCharacter.ToString());
            GA.API.Design.NewEvent("SpeedUp:RechargeCharacter");

            NetworkController controller = new NetworkController();
            controller.error += (r) =>
            {
            };

            controller.success += (r) =>
            {
                character.extendReadyTimestampTimeout = -1;
                Singleton<Manager>.Instance.deck.SetCurrentCharacter(character);
                this.CharacterRecharged(character.idCharacter);
                this.UpdateCounters();
            };

            controller.GetRequest(url);
        }

        /// <summary>
        /// The server applies the purchase, and nothing changes locally until UpdateCounters
        /// returns, so EnergyAdded listeners still see the old energy.
        /// </summary>
        public void GetMoreEnergy()
        {
            GA.API.Design.NewEvent("Buy:energy");
            string url = "/energy/buywithcrystals";

            NetworkController controller = new NetworkController();
            controller.error += (r) =>
            {
            };

            controller.success += (r) =>
            {
                this.EnergyAdded();
                this.UpdateCounters();
            };

            controller.GetRequest(url);
        }

        /// <summary>
        /// Buys a card package named "p" plus packetType, so 3 sends "p3". The reply lists new
        /// characters, dengens, dengenplus levels and skill card ids, each merged into local state
        /// before PacketPurchased receives the whole reply.
        /// </summary>
        public void BuyPacket(int packetType)
        {
            string packageId = "p" + packetType;

            GA.API.Design.NewEvent("Buy:CardsPackage:" + packetType);

            string url = "/package/{0}/buy";
            url = string.Format(url, packageId);

            NetworkController controller = new NetworkController();
            Dictionary<string, string> param = new Dictionary<string, string>();
            param.Add("type", packageId);
            controller.error += (r) =>
            {
            };

            controller.success += (r) =>
            {
                JSONNode response = JSON.Parse(r);

                for (int i = 0; i < response["characters"].Count; i++)
                {
                    Character c = new Character(response["characters"][i]);
                    // Characters are assigned by index so repeats overwrite, but dengens below use
                    // Add, which throws if an idUserDorlavo already exists.
                    this.characters[c.idCharacter] = c;
                }

                for (int i = 0; i < response["dengens"].Count; i++)
                {
                    DorlavoCardUtility dorlavoService = new DorlavoCardUtility();
                    Dorlavo d = dorlavoService.getDorlavoById(response["dengens"][i]["id_dorlavo"].AsInt);
                    d.parseJSONData(response["dengens"][i]);
                    this.dengens.Add(d.idUserDorlavo, d);
                }

                for (int i = 0; i < response["dengenplus"].Count; i++)
                {
                    // Each entry is a level; the count kept under "dorlavo_plus_lv" plus that level
                    // is raised by one, matching the key format used by
                    // getHowManyDorlavoPlusForLevel.
                    string dorlavoPlus = "dorlavo_plus_lv" + (string) response["dengenplus"][i];
                    int dorlavoPlusCounter = this.dengenplus[dorlavoPlus].AsInt;
                    int updatedDorlavoPlusCounter = dorlavoPlusCounter + 1;

                    this.dengenplus[dorlavoPlus].Value = updatedDorlavoPlusCounter.ToString();
                }

                // Card ids here count from one: id 5 raises the quantity of entry 4.
                for (int i = 0; i < response["skillcards"].Count; i++)
                {
                    int idCard = response["skillcards"][i].AsInt;
                    int counterCards = this.skillcards[idCard - 1]["quantity"].AsInt;
                    int updatedCouterCards = counterCards + 1;

                    this.skillcards[idCard - 1]["quantity"].Value = updatedCouterCards.ToString();
                }

                this.PacketPurchased(response);
                this.UpdateCounters();
            };

            controller.PostRequest(url, param);
        }

        /// <summary>
        /// Skips the request while the stored next-reward time is still ahead. On success the next
        /// time is now plus the reply's "next" seconds, so 3600 gives one hour. Both that time and
        /// the raw reply are saved before DailyRewardReady is raised.
        /// </summary>
        public void CheckDailyReward()
        {
            if (this.isDailyRewardCheckedInThisSession())
            {
                return;
            }

            string url = "/dailyreward";

            NetworkController controller = new NetworkController();
            controller.error += (r) =>
            {
                this.DailyRewardError();
            };

            controller.success += (r) =>
            {
                this.dailyreward = JSON.Parse(r);
                this.nextDailyRewardTime = DateTime.Now.AddSeconds(this.dailyreward["next"].AsInt);

                PlayerPrefs.SetString("nextDailyRewardTime", this.nextDailyRewardTime.ToString());
                PlayerPrefs.SetString("dailyRewardPrize", r);
                PlayerPrefs.Save();

                this.DailyRewardReady();
            };

            controller.GetRequest(url);
        }

        /// <summary>
        /// True while the stored next-reward time lies in the future. A missing or unparsable value
        /// returns false, so a check goes ahead; the method also refreshes nextDailyRewardTime from
        /// storage.
        /// </summary>
        public bool isDailyRewardCheckedInThisSession()
        {
            DateTime dateCheck;
            if (PlayerPrefs.GetString("nextDailyRewardTime").Length > 0 && DateTime.TryParse(PlayerPrefs.GetString("nextDailyRewardTime"), out dateCheck))
            {
                this.nextDailyRewardTime = DateTime.Parse(PlayerPrefs.GetString("nextDailyRewardTime"));
            }
            else
            {
                return false;
            }

            float numberOfSecondsSinceLastCheck = (float) this.nextDailyRewardTime.Subtract(DateTime.Now).TotalSeconds;
            if (numberOfSecondsSinceLastCheck > 0)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// The reward counts as expired once 12 hours have passed beyond the stored next-reward
        /// time: a stored time T stays unexpired until T plus 12 hours.
        /// </summary>
        public bool isDailyRewardExpired()
        {
            DateTime dateCheck;
            // As in the other check, an unreadable stored time counts as not expired.
            if (PlayerPrefs.GetString("nextDailyRewardTime").Length > 0 && DateTime.TryParse(PlayerPrefs.GetString("nextDailyRewardTime"), out dateCheck))
            {
                dateCheck = dateCheck.AddHours(12);
            }
            else
            {
                return false;
            }

            float numberOfSecondsSinceLastCheck = (float) dateCheck.Subtract(DateTime.Now).TotalSeconds;
            if (numberOfSecondsSinceLastCheck > 0)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Weekly counterpart of CheckDailyReward, reading the countdown from the reply's "timeout"
        /// seconds.
        /// </summary>
        public void CheckWeeklyReward()
        {
            if (this.isWeeklyRewardChecked())
            {
                return;
            }

            string url = "/tournament/winners";

            NetworkController controller = new NetworkController();
            controller.error += (r) =>
            {
                this.WeeklyRewardError();
            };

            controller.success += (r) =>
            {
                this.weeklyreward = JSON.Parse(r);
                this.nextWeeklyRewardTime = DateTime.Now.AddSeconds(this.weeklyreward["timeout"].AsInt);

                PlayerPrefs.SetString("nextWeeklyRewardTime", this.nextWeeklyRewardTime.ToString());
                PlayerPrefs.SetString("weeklyRewardPrize", r);
                PlayerPrefs.Save();

                this.WeeklyRewardReady();
            };

            controller.GetRequest(url);
        }

        /// <summary>
        /// Same rule as isDailyRewardCheckedInThisSession, but it reuses the value TryParse already
        /// produced.
        /// </summary>
        public bool isWeeklyRewardChecked()
        {
            DateTime dateCheck;
            if (PlayerPrefs.GetString("nextWeeklyRewardTime").Length > 0 && DateTime.TryParse(PlayerPrefs.GetString("nextWeeklyRewardTime"), out dateCheck))
            {
                this.nextWeeklyRewardTime = dateCheck;
            }
            else
            {
                return false;
            }

            float numberOfSecondsSinceLastCheck = (float) this.nextWeeklyRewardTime.Subtract(DateTime.Now).TotalSeconds;
            if (numberOfSecondsSinceLastCheck > 0)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Claims the weekly prize. Only the next time is updated and saved; the cached prize reply
        /// in weeklyreward and in PlayerPrefs stays as it was.
        /// </summary>
        public void getWeeklyReward()
        {
            GA.API.Design.NewEvent("Tournament:getPrize");
            string url = "/tournament/prize";

            NetworkController controller = new NetworkController();
            controller.error += (r) =>
            {
                this.GetWeeklyRewardError();
            };

            controller.success += (r) =>
            {
                Debug.Log(r);
                JSONNode response = JSON.Parse(r);
                this.nextWeeklyRewardTime = DateTime.Now.AddSeconds(response["timeout"].AsInt);

                PlayerPrefs.SetString("nextWeeklyRewardTime", this.nextWeeklyRewardTime.ToString());
                PlayerPrefs.Save();

                this.GetWeeklyRewardReady();
                this.UpdateCounters();
            };

            controller.PostRequest(url);
        }

        /// <summary>
        /// Buys a dorlavo by its base id. The reply's per-user record is laid over the base card,
        /// which is added to dengens under idUserDorlavo. Unlike most purchases here, the counters
        /// reload before DorlavoPurchased is raised.
        /// </summary>
        public void BuyDorlavo(int idDorlavo)
        {
            GA.API.Design.NewEvent("Buy:dorlavo:" + idDorlavo);

            string url = "/dorlavo/{0}/buy";
            url = string.Format(url, idDorlavo.ToString());

            NetworkController controller = new NetworkController();
            controller.error += (r) =>
            {
            };

            controller.success += (r) =>
            {
                JSONNode response = JSON.Parse(r);
                DorlavoCardUtility dorlavoService = new DorlavoCardUtility();
                Dorlavo d = dorlavoService.getDorlavoById(response["id_dorlavo"].AsInt);
                d.parseJSONData(response);
                this.dengens.Add(d.idUserDorlavo, d);

                this.UpdateCounters();
                this.DorlavoPurchased();
            };

            controller.PostRequest(url);
        }

        /// <summary>
        /// Drops the character from characters on success; Dictionary.Remove ignores an id that is
        /// not present.
        /// </summary>
        public void SellCharacter(int idCharacter)
        {
            string url = "/market/sell/character";

            NetworkController controller = new NetworkController();
            Dictionary<string, string> param = new Dictionary<string, string>();
            param.Add("id_character", idCharacter.ToString());
            controller.error += (r) =>
            {
                this.SellError();
            };

            controller.success += (r) =>
            {
                this.characters.Remove(idCharacter);

                this.UpdateCounters();
                this.SellOk();
            };

            controller.PostRequest(url, param);
        }

        /// <summary>
        /// Same flow as SellCharacter, applied to a dorlavo card.
        /// </summary>
        public void SellDorlavo(int idDorlavo)
        {
            string url = "/market/sell/dorlavo";

            NetworkController controller = new NetworkController();
            Dictionary<string, string> param = new Dictionary<string, string>();
            param.Add("id_dorlavo", idDorlavo.ToString());
            controller.error += (r) =>
            {
                this.SellError();
            };

            controller.success += (r) =>
            {
                // The key removed is the per-user dorlavo id, the same key dengens is built with.
                this.dengens.Remove(idDorlavo);

                this.UpdateCounters();
                this.SellOk();
            };

            controller.PostRequest(url, param);
        }

        /// <summary>
        /// Every entry with a matching id_item loses one from its quantity, and entries are kept
        /// even when the count reaches zero.
        /// </summary>
        public void SellItem(int idItem)
        {
            string url = "/market/sell/item";

            NetworkController controller = new NetworkController();
            Dictionary<string, string> param = new Dictionary<string, string>();
            param.Add("id_item", idItem.ToString());
            controller.error += (r) =>
            {
                this.SellError();
            };

            controller.success += (r) =>
            {
                for (int i = 0; i < this.items.Count; i++)
                {
                    if (this.items[i]["id_item"].AsInt == idItem)
                    {
                        this.items[i]["quantity"].Value = (this.items[i]["quantity"].AsInt - 1).ToString();
                    }
                }

                this.UpdateCounters();
                this.SellOk();
            };

            controller.PostRequest(url, param);
        }

        /// <summary>
        /// The reply's avatar value is written into the profile held by
        /// Singleton&lt;Manager&gt;.Instance.user, then ChangeAvatarDone is raised. A failure is
        /// ignored.
        /// </summary>
        public void ChangeAvatar(string avatar)
        {
            string url = "/user/change/avatar";

            NetworkController controller = new NetworkController();
            Dictionary<string, string> param = new Dictionary<string, string>();
            param.Add("avatar", avatar);
            controller.error += (r) =>
            {
            };

            controller.success += (r) =>
            {
                JSONNode response = JSON.Parse(r);
                Singleton<Manager>.Instance.user.profile["avatar"].Value = (string)response["avatar"];
                this.ChangeAvatarDone();
            };

            controller.PostRequest(url, param);
        }
    }
}
