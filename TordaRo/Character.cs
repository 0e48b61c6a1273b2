using System;
using SimpleJSON;

namespace TordaRo
{
	/// <summary>
	/// A hero card of a user. The JSON keys are the names UserController.UpdateCharacter posts
	/// back; strings are read with .Value so a missing key gives "" and never null.
	/// </summary>
	public class Character
	{
		public int idCharacter;
		public int idUser;
		public int idCharacterBase;
		public string name;
		public int attackValue;
		public int defenceValue;
		public int skillContainer;
		public int attack1SkillId;
		public int attack2SkillId;
		public int defence1SkillId;
		public int defence2SkillId;
		public string sourceCode;
		public int level;
		public int life;
		public string creationDate;
		public string lastMissionReadyTimestamp;
		public string extendReadyTimestamp;
		public string lastExtend;
		public int extendReadyTimestampTimeout;
		public DateTime endExtendReadyTimestampTimeout;

		public Mission mission;
		public Production production;

		public Character()
		{
		}

		public Character(JSONNode data)
		{
			idCharacter = data["id_character"].AsInt;
			idUser = data["id_user"].AsInt;
			idCharacterBase = data["id_character_base"].AsInt;
			name = data["name"].Value;
			attackValue = data["a_value"].AsInt;
			defenceValue = data["d_value"].AsInt;
			skillContainer = data["skill_container"].AsInt;
			attack1SkillId = data["a_s1_id"].AsInt;
			attack2SkillId = data["a_s2_id"].AsInt;
			defence1SkillId = data["d_s1_id"].AsInt;
			defence2SkillId = data["d_s2_id"].AsInt;
			sourceCode = data["sourcecode"].Value;
			level = data["level"].AsInt;
			life = data["life"].AsInt;
			creationDate = data["creation_date"].Value;
			lastMissionReadyTimestamp = data["last_mission_ready_timestamp"].Value;
			extendReadyTimestamp = data["extend_ready_timestamp"].Value;
			lastExtend = data["last_extend"].Value;
			// Seconds left of the recharge, counted down from now by UserController.
			extendReadyTimestampTimeout = data["extend_ready_timestamp_timeout"].AsInt;
			endExtendReadyTimestampTimeout = DateTime.Now.AddSeconds(extendReadyTimestampTimeout);
		}

		public void SetMission(Mission m)
		{
			mission = m;
		}

		public void SetProduction(Production p)
		{
			production = p;
		}

		/// <summary>
		/// A hero's mission: timeout is the seconds left (0 = done), counted down from now.
		/// </summary>
		public class Mission
		{
			public int idUserMission;
			public int idCharacter;
			public int coinsPrize;
			public int kokoroPrize;
			public int timeout;
			public DateTime endTimeout;

			public Mission(JSONNode data)
			{
				idUserMission = data["id_user_mission"].AsInt;
				idCharacter = data["id_character"].AsInt;
				coinsPrize = data["coins"].AsInt;
				kokoroPrize = data["kokoro"].AsInt;
				timeout = data["timeout"].AsInt;
				endTimeout = DateTime.Now.AddSeconds(timeout);
			}
		}

		/// <summary>
		/// An item being forged by a hero (idForge is the hero's id_character): timeout is the
		/// seconds left (0 = done), counted down from now.
		/// </summary>
		public class Production
		{
			public int idItemProduction;
			public int idForge;
			public int timeout;
			public DateTime endTimeout;

			public Production(JSONNode data)
			{
				idItemProduction = data["id_item_production"].AsInt;
				idForge = data["id_forge"].AsInt;
				timeout = data["timeout"].AsInt;
				endTimeout = DateTime.Now.AddSeconds(timeout);
			}
		}
	}
}
