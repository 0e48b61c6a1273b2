/*
 * Holds the game's fixed economy tables for experience thresholds, level-up prizes, missions,
 * recharges and skill cards, and turns them into per-level figures, sale prices and speed-up
 * costs. The piece-listing methods read three sources: the piece catalogue through
 * Singleton<Manager>.Instance.economy, the user's owned items from user.items, and a character's
 * equipped pieces, which come from parsing character.sourceCode as a JSON array whose entries hold
 * a piece id at [0]. The inventory and forge lists pair each candidate piece with the equipped
 * piece on the same layer, looked up in PiecesCoordinate.dcPiecesCoordinate, to report attack and
 * defence gains. They then sort their results with ArrSorterByTotProgression or ArrSorterByPrice.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;
using TordaRo;
using SimpleJSON;

namespace TordaRo
{
	static class EconomyController {
		
		/// <summary>
		/// Cumulative XP thresholds. GetLevelXp puts xp in level i when xpLevel[i-1] &lt;= xp &lt;
		/// xpLevel[i], so xpLevel[L] is the XP needed to leave level L.
		/// </summary>
		private static int[] xpLevel = { 0,50,220,570,1050,1660,2380,3220,4170,5220,6380,7640,9000,10460,12010,13660,15400,17230,19150,21160,23260,25450,
			27730,30090,32540,35070,37690,40390,43170,46030,48970,51990,55100,58280,61540,64880,68300,71800,75380,79030,82750,86540,90400,
			94330,98330,102400,106540,110750,115030,119380,123800,128290,132850,137480,142180,146950,151790,156700,161680,166730,171850,
			177040,182300,187630,193030,198500,204040,209650,215330,221080,226900,232790,238750,244780,250880,257050,263290,269600,275980,
			282430,288950,295540,302200,308930,315730,322600,329540,336550,343630,350780,358000,365290,372650,380080,387580,395150,402790,
			410500,418280,426130,434050,442040,450100,458230,466430,474700,483040,491450,499930,508480,517100,525790,534550,543380,552280,
			561250,570290,579400,588580,597830,607150,616540
		};
		
		/// <summary>
		/// Five rows of five values, one row per level 0 to 4, returned whole by
		/// GetSkillCardValueForLevel.
		/// </summary>
		private static int[][] skillCardValue = {
			new int[] {1,3,5,8,10},new int[] {11,13,15,17,20},
			new int[] {21,23,25,26,27},new int[] {30,35,39,42,55},
			new int[] {63,75,81,85,90}
		};
		
		/// <summary>
		/// Indexed by card level 0 to 6, and doubled by GetLevelContainer.
		/// </summary>
		private static int[] cardContainerLevel = { 0,100,300,900,3300,15000,45000};
		
		/// <summary>
		/// Coin prize indexed directly by level. Entries 0 and 1 are zero, so no coins are given
		/// for reaching level 1.
		/// </summary>
		private static int[] levelupPrizeCoins = {0,0,120,160,280,384,488,576,672,760,840,928,1008,1088,1168,1240,1320,1392,1464,1536,1608,1680,1752,1824,1888,1960,2024,2096,2160,2224,2288,2352,2416,2488,2544,2608,2672,2736,2800,2864,2920,2976,3032,3088,3144,3200,
			3256,3312,3368,3424,3480,3536,3592,3648,3704,3760,3816,3872,3928,3984,4040,4096,4152,4208,4264,4320,4376,4432,4488,4544,4600,4656,4712,4768,4824,4880,4936,4992,5048,5104,5160,5216,5272,5328,5384,5440,5496,5552,5608,5664,5720,5776,5832,
			5888,5944,6000,6056,6112,6168,6224,6280,6336,6392,6448,10000,10000,10000,10000,10000,10000,10000,10000,10000,10000,10000,10000,10000,10000,10000,10000,10000,10000,10000};
		
		/// <summary>
		/// Crystal prize per level, with the same indexing as levelupPrizeCoins.
		/// </summary>
		private static int[] levelupPrizeCrystals = {0,0,20,32,40,46,52,56,60,63,66,69,72,74,76,78,80,82,83,85,86,88,89,90,92,93,94,95,96,97,98,99,100,101,102,103,103,104,105,106,106,107,108,109,109,110,110,111,112,112,113,113,114,115,115,116,116,117,117,118,118,119,119,120,
			120,120,121,121,122,122,123,123,123,124,124,125,125,125,126,126,126,127,127,128,128,128,129,129,129,130,130,130,130,131,131,131,132,132,132,133,133,133,133,134,1000,1000,1000,1000,1000,1000,1000,1000,1000,1000,1000,1000,1000,1000,1000,1000,
			1000,1000,1000};
		
		/// <summary>
		/// Returns the index of the first threshold above xp. For example, xp 100 passes 0 and 50
		/// and stops at 220, giving level 2. Negative xp gives 0, and xp at or above the last
		/// threshold gives xpLevel.Length.
		/// </summary>
		public static int GetLevelXp(int xp){
			for (int i=0; i<xpLevel.Length; i++) {
				if (xpLevel[i] > xp)
					return i;
			}
			return xpLevel.Length;
		}
		
		/// <summary>
		/// Level must be below xpLevel.Length. For level 2 this returns 220, the XP at which level
		/// 3 starts.
		/// </summary>
		public static int GetMaxXpForLevel(int level){
		    return xpLevel[level];
		}
		
		/// <summary>
		/// For example, card level 3 gives 900 * 2 = 1800. cardLevel must be 0 to 6.
		/// </summary>
		public static int GetLevelContainer(int cardLevel){
			return cardContainerLevel[cardLevel] * 2 ;
		}
		
		/// <summary>
		/// Levels up to 2 get 7 slots, and one more slot is added per three levels after that.
		/// Level 3 gives 7 + ceil(1/3) = 8, level 5 still gives 8, and level 6 gives 7 + ceil(4/3)
		/// = 9.
		/// </summary>
		public static int GetHowManyCharacterInDeck(int xp){
			
			int level = GetLevelXp(xp);
			if (level <= 2)
				return 7;
			return 7 + (Mathf.CeilToInt((float)(level - 2) / 3));	
		}
		
		/// <summary>
		/// Inverts the slot formula to give the level where the next slot unlocks. At level 3 to 5
		/// there are 8 slots, so (8 - 7) * 3 + 3 = 6, which matches level 6 giving 9 slots.
		/// </summary>
		public static int GetNextCharacterInDeckAtLevel(int xp){
			int val = GetHowManyCharacterInDeck(xp);
			return (val - 7) * 3 + 3;
		}
		
		public static int[] GetSkillCardValueForLevel(int level){
			return skillCardValue [level];
		}
		
		private static float minutesOneCrystal = 5f;
		/// <summary>
		/// timeout is in seconds. Integer division truncates it to whole minutes, raised to at
		/// least 1, and each started 5 minutes costs one crystal. So 30 s costs 1, 600 s costs 2
		/// and 660 s (11 min) costs 3.
		/// </summary>
		public static int GetHowManyCrystalForSpeedUp(int timeout){
			int minutes =  timeout / 60;
			if (minutes < 1)
				minutes = 1;
			int result = Mathf.CeilToInt(minutes / minutesOneCrystal);
			return  result;
		}
		
		/// <summary>
		/// Returns coins at [0] and crystals at [1]. level must be within both prize tables.
		/// </summary>
		public static int[] GetLevelUpPrizeForLevel(int level){
			int[] prizes = new int[2];
			prizes[0] = levelupPrizeCoins[level];
			prizes[1] = levelupPrizeCrystals[level];
			return prizes;
		}
		
			/// <summary>
			/// A 0 in family slot [1] or character-base slot [4] matches any family or base, so
			/// such pieces are kept for every query.
			/// </summary>
			private static ArrayList getAllPieces(int idFamily, int charBase){
		    ArrayList result = new ArrayList();
		    foreach(KeyValuePair<int, ArrayList> item in Singleton<Manager>.Instance.economy.db.data) {
		        int[] piece = Singleton<Manager>.Instance.economy.getPiece(item.Key);
		        if (piece[1] == idFamily || piece[1] == 0){
		            if (piece[4] == charBase || piece[4] == 0){
		                result.Add(piece);
		            }
		        }
		    }		        
		    return result;
		}
				/// <summary>
				/// Lists catalogue pieces for the character and writes flags into each returned
				/// array. [11] is 1 when the piece is equipped. [9] is 1 when the user has the item
				/// and it is either equipped or has positive quantity. [5] is cleared when the
				/// piece's level [2] is above the character's level.
				/// </summary>
				public static ArrayList getAllPiecesForCharacter(Character character, int idFamily){
					JSONNode characterPieces = JSON.Parse(character.sourceCode);
					JSONNode userPieces = Singleton<Manager>.Instance.user.items;
					ArrayList result = getAllPieces(idFamily, character.idCharacterBase);
					for (int i = 0; i < result.Count; i++) {
						int[] piece = (int[])result[i];
						piece[11] = 0;// In use
						piece[9] = 0;//qty in use/avaible
						if(piece[2]> character.level)
							piece[5] = 0; //Coins = 0 for not payable
						for (int x = 0; x < userPieces.Count; x++) {// Check qty in use or available
							if(piece[0] == userPieces[x]["id_item"].AsInt){
								piece[9] = 1;
								piece[10] = 0;
								
								for (int y = 0; y < characterPieces.Count; y++) {// Check qty in use or available
									if(piece[0] == characterPieces[y][0].AsInt){
										piece[11] = 1;
										break;
									}
								}
								
								// An equipped piece keeps [9] = 1 even at zero quantity. Only an
								// unequipped item with no stock is marked unavailable.
								if (piece[11] == 0 && userPieces[x]["quantity"].AsInt <= 0)
									piece[9] = 0;
								break;
							}
						}						
					}
					return result;
				}
				
		/// <summary>
		/// Builds one entry per owned item with positive quantity that meets the level, family and
		/// base filters and is not already equipped. Each entry gives its stats as replacement
		/// gains against the equipped piece on the same layer, and the list is sorted by total
		/// gain, highest first.
		/// </summary>
		public static ArrayList getAllInventoryPiecesForCharacter(Character character, int familyId){
					ArrayList result = new ArrayList();					

        			JSONNode userPieces = Singleton<Manager>.Instance.user.items;
					for (int x = 0; x < userPieces.Count; x++) {
						if(userPieces[x]["quantity"].AsInt <= 0)
							continue;
						int idPiece = userPieces[x]["id_item"].AsInt;
						int[] piece = Singleton<Manager>.Instance.economy.getPiece(idPiece);
						
						if(character.level < piece[2])//Check level
							continue;
						if(piece[1] != familyId && piece[1] != 0)// check family
							continue;
						if(character.idCharacterBase != piece[4] && piece[4] != 0)// check basePiece
							continue;
						
						// The equipped list is parsed again for every item that passes the
						// filters.
						JSONNode characterPieces = JSON.Parse(character.sourceCode);
						bool constains = false; 
						for (int y = 0; y < characterPieces.Count; y++) {
							if(idPiece == characterPieces[y][0].AsInt){
								constains = true;
								break;
							}
						}
						if(constains)
							continue;
						
						int myAtk = piece[7];
						int myDef = piece[8];
					    int idPieceToRemove = 0;
					    int maxProgression = character.attackValue + character.defenceValue;
						int layerId = 0;
						// Coordinate entries are stored as either float[] or int[]. The float[]
						// cast throws InvalidCastException for an int[] entry, and the handler
						// reads it as int[]. Element [1] is the layer.
						try {
							layerId = (int)((float[])((Hashtable)PiecesCoordinate.dcPiecesCoordinate)[idPiece % 10000])[1];
						} catch (InvalidCastException) {
							layerId = ((int[])((Hashtable)PiecesCoordinate.dcPiecesCoordinate)[idPiece % 10000])[1];
						}						
						// Only the first equipped piece on the same layer is subtracted. When none
						// matches, idPieceToRemove ends at 0 and the gains equal the piece's own
						// stats.
						for (int y = 0; y < characterPieces.Count; y++) {
							idPieceToRemove = characterPieces[y][0].AsInt;
							int layerId2 = 0;
							try {
								layerId2 = (int)((float[])((Hashtable)PiecesCoordinate.dcPiecesCoordinate)[idPieceToRemove % 10000])[1];
							} catch (InvalidCastException) {
								layerId2 = ((int[])((Hashtable)PiecesCoordinate.dcPiecesCoordinate)[idPieceToRemove % 10000])[1];
							}
							if(layerId == layerId2){
								int[] oldPiece = Singleton<Manager>.Instance.economy.getPiece(idPieceToRemove);
								maxProgression = maxProgression - (oldPiece[7] + oldPiece[8]);
								myAtk = myAtk - oldPiece[7];
								myDef = myDef - oldPiece[8];
								
								break;
							}
							idPieceToRemove = 0;
						}
						Dictionary<string, int> arr = new Dictionary<string, int>();
						arr["idPiece"] = idPiece;
						arr["level"] = piece[2];
						arr["coins"] = piece[5];
						arr["crystals"] = piece[6];
						arr["productionTime"] = piece[9];
						arr["attack"] = piece[7];
						arr["defence"] = piece[8];
						maxProgression = maxProgression + (piece[7] + piece[8]);
						// For example, a character with attack 10 and defence 8, replacing a piece
						// of 3 and 2 with one of 5 and 4, gets increments 2 and 2, maxProgression
						// 18 - 5 + 9 = 22, and with skillContainer 20, missingKokoro = 2.
						arr["missingKokoro"] = maxProgression - character.skillContainer;
						arr["idPieceToRemove"] = idPieceToRemove;
						arr["attackIncrement"] = myAtk;
						arr["defenceIncrement"] = myDef;
						arr["totIncrement"] = myAtk + myDef;
						arr["new"] = 0;
						arr["quantity"] = userPieces[x]["quantity"].AsInt;
						result.Add(arr);
					}
					
					result.Sort(new ArrSorterByTotProgression());
					return result;
		}
		
	/// <summary>
	/// Lists catalogue pieces the character could obtain. It skips pieces the user holds with
	/// positive quantity, and pieces at zero quantity that are equipped. It keeps at most one entry
	/// per layer and sorts the result by crystal price, cheapest first.
	/// </summary>
	public static ArrayList getAllForgePiecesForCharacter(Character character, int familyId){
		ArrayList result = new ArrayList();
        JSONNode userPieces = Singleton<Manager>.Instance.user.items;
		JSONNode characterPieces = JSON.Parse(character.sourceCode);
		
		Dictionary<int, int> specialOffer = new Dictionary<int, int>();
		bool skipPiece = false;
		
		bool ownedPiece = false;
		int idPiece = 0;
		int layerId = 0;
		
		foreach(KeyValuePair<int, ArrayList> entry in Singleton<Manager>.Instance.economy.db.data) {
			int[] piece = Singleton<Manager>.Instance.economy.getPiece(entry.Key);
			idPiece = piece[0];
			if(piece[1] != familyId && piece[1] != 0)// check family
				continue;
			if(piece[4] != character.idCharacterBase && piece[4] != 0)// check basePiece
				continue;
			if(piece[2] > character.level)
				continue;
			
			skipPiece = false;
			ownedPiece = false;
			// A piece the user does not hold at all is neither owned nor skipped, so it stays a
			// candidate.
			for (int y = 0; y < userPieces.Count; y++) {
				if(idPiece == userPieces[y]["id_item"].AsInt){
					// Check quantity
					if(userPieces[y]["quantity"].AsInt > 0){
						ownedPiece = true;
					    break;
					}else{// Check Already Equiped
						for (int z = 0; z < characterPieces.Count; z++) {
							if(idPiece == characterPieces[z][0].AsInt){
								skipPiece = true;
							    break;
							}
						}
						if(skipPiece)
							break;
					}
				}
			}
			if(ownedPiece || skipPiece)// We already tested for Qty && Already equiped
				continue;
			try {
				layerId = (int)((float[])((Hashtable)PiecesCoordinate.dcPiecesCoordinate)[idPiece % 10000])[1];
			} catch (InvalidCastException) {
				layerId = ((int[])((Hashtable)PiecesCoordinate.dcPiecesCoordinate)[idPiece % 10000])[1];
			}
			
			int myAtk = piece[7];
			int myDef = piece[8];
			int idPieceToRemove = 0;
			int maxProgression = character.attackValue + character.defenceValue;
			//Find according Layer
			for (int y = 0; y < characterPieces.Count; y++) {
				idPieceToRemove = characterPieces[y][0].AsInt;
				int layerId2 = 0;
				try {
					layerId2 = (int)((float[])((Hashtable)PiecesCoordinate.dcPiecesCoordinate)[idPieceToRemove % 10000])[1];
				} catch (InvalidCastException) {
					layerId2 = ((int[])((Hashtable)PiecesCoordinate.dcPiecesCoordinate)[idPieceToRemove % 10000])[1];
				}
				
				if(layerId == layerId2){
					int[] oldPiece = Singleton<Manager>.Instance.economy.getPiece(idPieceToRemove);
					maxProgression = maxProgression - (oldPiece[7] + oldPiece[8]);
					myAtk = myAtk - oldPiece[7];
					myDef = myDef - oldPiece[8];
					
					break;
				}
				idPieceToRemove = 0;
			}			
			int increTotOk = myAtk + myDef;
			// Drops offers whose total gain is below twice the character level. For example, at
			// level 5 the gain must be at least 10.
			if(increTotOk < (character.level * 2))
				continue;
			// Keeps one offer per layer; a later piece is dropped when its gain is not below the
			// stored gain, so for each layer the first entry with the smallest gain is kept.
			if(!specialOffer.ContainsKey(layerId))//Test pour valider offre special
				specialOffer[layerId] = increTotOk;
			else if(specialOffer[layerId] <= increTotOk)
				continue;
			specialOffer[layerId] = increTotOk;
			
			Dictionary<string, int> arr = new Dictionary<string, int>();
			arr["idPiece"] = idPiece;
			arr["level"] = piece[2];
			arr["coins"] = piece[5];
			arr["crystals"] = piece[6];
			arr["productionTime"] = piece[9];
			arr["attack"] = piece[7];
			arr["defence"] = piece[8];
			maxProgression = maxProgression + (piece[7] + piece[8]);
			arr["missingKokoro"] = maxProgression - character.skillContainer;
			arr["idPieceToRemove"] = idPieceToRemove;
			arr["attackIncrement"] = myAtk;
			arr["defenceIncrement"] = myDef;
			arr["totIncrement"] = myAtk + myDef;
			arr["specialOffer"] = 0;
			arr["layerId"] = layerId;
			
			// Replaces any earlier entry for the same layer, so the result holds one entry per
			// layer.
			bool found = false;
			for (int x = 0; x < result.Count; x++) {
				Dictionary<string, int> arsShearch = result[x] as Dictionary<string, int>;
				if(arsShearch["layerId"] == layerId){
					found = true;
					result[x] = arr;
					break;
				}
			}
			
			if(!found)
				result.Add(arr);
			
		}
		//Sort By Least Expensive - Crystals
		result.Sort(new ArrSorterByPrice());
		return result;
	}
	
	/// <summary>
	/// Row is the mission slot 0 to 2. Columns are coin prize, kokoro prize and time. level indexes
	/// the 7-column tables, 0 to 6. For example, level 3, slot 0 gives 35 coins, 7 kokoro and time
	/// 70.
	/// </summary>
	public static int[,] GetMissionForCharacter(int level){
		int[,] results = new int[3,3]; // 3 missions 3 prize type
		results[0,0] = missionsCoinsPrize[0,level];
		results[1,0] = missionsCoinsPrize[1,level];
		results[2,0] = missionsCoinsPrize[2,level];
		results[0,1] = missionKokoroPrize[0,level];
		results[1,1] = missionKokoroPrize[1,level];
		results[2,1] = missionKokoroPrize[2,level];
		results[0,2] = missionTime[0,level];
		results[1,2] = missionTime[1,level];
		results[2,2] = missionTime[2,level];
		return results;
	}

	/// <summary>
	/// Level 0 is all zeros in each mission table.
	/// </summary>
	private static int[,] missionsCoinsPrize = {{0,5,15,35,75,100,200},{0,10,25,50,90,125,250},{0,15,35,75,100,150,300}};
	private static int[,] missionTime = {{0,10,30,70,150,200,240},{0,20,50,100,180,250,360},{0,30,70,150,200,300,480}};
	private static int[,] missionKokoroPrize = {{0,1,3,7,15,20,30},{0,2,5,10,18,25,40},{0,3,7,15,20,30,50}};
	
	/// <summary>
	/// Value is the character's skillContainer divided by 10 and rounded up, so 45 gives 5. Type is
	/// 1 for all three sale prices.
	/// </summary>
	public static Dictionary<string, int> GetPrizeForCharacterSell(int idCharacter)
	{
		Dictionary<string, int> results = new Dictionary<string, int>(); 

		Character character = Singleton<Manager>.Instance.user.GetCharacter(idCharacter);
		results["type"] = 1;
		double valEco = ((float)character.skillContainer )/ 10;
		results["value"] = (int)Math.Ceiling(valEco);
		return results;
	}
	
	/// <summary>
	/// Value is costBuy / 3 rounded up, so 100 gives 34.
	/// </summary>
	public static Dictionary<string, int> GetPrizeForDorlavoSell(int idDorlavo)
	{
		Dictionary<string, int> results = new Dictionary<string, int>(); 
		
		Dorlavo dorlavo = Singleton<Manager>.Instance.user.GetDorlavoIdUserDorlavo(idDorlavo);
		results["type"] = 1;
		results["value"] = (int)Math.Ceiling((double)(dorlavo.costBuy/3f));
		return results;
	}
	
	/// <summary>
	/// Uses the piece's crystal price [6]. For example, 10 gives ceil(3.33) = 4.
	/// </summary>
	public static Dictionary<string, int> GetPrizeForItemSell(int idItem)
	{
		Dictionary<string, int> results = new Dictionary<string, int>(); 
		
		int[] piece = Singleton<Manager>.Instance.economy.getPiece(idItem);
		results["type"] = 1;
		results["value"] = (int)Math.Ceiling((double)(piece[6]/3f));
		return results;
	}
	
	private static int[,] rechargeCoinsPrice = {{0,100,150,250,300,500,1000},{0,300,450,750,900,1500,3000},{0,500,750,1250,1500,2500,5000}};
	private static int[,] rechargeTime = {{0,1,1,1,1,1,1},{0,3,3,3,3,3,3},{0,5,5,5,5,5,5}};
	private static int[,] rechargeDays = {{0,120,120,120,120,120,120},{0,360,360,360,360,360,360},{0,600,600,600,600,600,600}};
	/// <summary>
	/// Row is the recharge tier 0 to 2. Columns are coin price, days and time. For example, level
	/// 2, row 1 gives 450 coins, 360 days and 3.
	/// </summary>
	public static int[,] GetRechargeForCharacter(int level){
		int[,] results = new int[3,3]; // 3 missions 3 prize type
		results[0,0] = rechargeCoinsPrice[0,level];
		results[1,0] = rechargeCoinsPrice[1,level];
		results[2,0] = rechargeCoinsPrice[2,level];
		results[0,1] = rechargeDays[0,level];
		results[1,1] = rechargeDays[1,level];
		results[2,1] = rechargeDays[2,level];
		results[0,2] = rechargeTime[0,level];
		results[1,2] = rechargeTime[1,level];
		results[2,2] = rechargeTime[2,level];
		return results;
	}
	
	/// <summary>
	/// Twice the days. GetRechargeRadyTimeoutSeconds treats this result as hours.
	/// </summary>
	public static int GetRechargeReadyTimeout(int days){
		return days * 2;
	}
	
	/// <summary>
	/// For example, 3 days gives 6 hours, which is 21600 seconds.
	/// </summary>
	public static int GetRechargeRadyTimeoutSeconds(int days){
		return GetRechargeReadyTimeout(days) * 60 * 60; 
	}
	
	/// <summary>
	/// Package ids 1 to 6 map to fixed prices. Any other id returns 0.
	/// </summary>
	public static double GetRevenueForTier(int packageId){
		double revenue = 0;
		switch(packageId){
		case 1:
			revenue = 0.99;
			break;
		case 2:
			revenue = 4.99;
			break;
		case 3:
			revenue = 9.99;
			break;
		case 4:
			revenue = 19.99;
			break;
		case 5:
			revenue = 49.99;
			break;
		case 6:
			revenue = 84.99;
			break;
		}
		return revenue;
	}
	
	public static double GetRevenueForGoldAccount(){
		return 4.99;
	}
	
	}
}
