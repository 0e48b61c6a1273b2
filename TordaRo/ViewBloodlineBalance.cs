/*
 * Fills a four-slot family ranking from a leaderboard JSON array and then shows the view. For each
 * of the entries at indexes 0 to 3 it looks up a family name from "id_family", picks a sprite
 * named from that name, shows the name in capitals and shows the "victories" value followed by a
 * localized label.
 */
using System;
using UnityEngine;

namespace TordaRo
{
	public class ViewBloodlineBalance : MonoBehaviour 
	{
		public tk2dSprite imgPosition1;
		public tk2dSprite imgPosition2;
		public tk2dSprite imgPosition3;
		public tk2dSprite imgPosition4;

		public tk2dTextMesh textNamePos1;
		public tk2dTextMesh textNamePos2;
		public tk2dTextMesh textNamePos3;
		public tk2dTextMesh textNamePos4;

		public tk2dTextMesh textVictoryPos1;
		public tk2dTextMesh textVictoryPos2;
		public tk2dTextMesh textVictoryPos3;
		public tk2dTextMesh textVictoryPos4;
		
		SimpleJSON.JSONNode leaderboardJson;
		
		void Update()
		{
		}

		/// <summary>
		/// Reads only indexes 0 to 3 of jsonData, so any further entries are ignored. The node is
		/// kept in leaderboardJson.
		/// </summary>
		public void DrawBloodline(SimpleJSON.JSONNode jsonData)
		{
			leaderboardJson = jsonData;
			// The name is lowercased because it forms the sprite name; a family name "Wolf" gives
			// sprite "bloodline-wolf" and label "WOLF".
			string nameFamilyFirst		= GameUtility.GetFamilyName(leaderboardJson[0]["id_family"].AsInt).ToLower();
			string nameFamilySecond		= GameUtility.GetFamilyName(leaderboardJson[1]["id_family"].AsInt).ToLower();
			string nameFamilyThird		= GameUtility.GetFamilyName(leaderboardJson[2]["id_family"].AsInt).ToLower();
			string nameFamilyFourth		= GameUtility.GetFamilyName(leaderboardJson[3]["id_family"].AsInt).ToLower();

			imgPosition1.SetSprite("bloodline-"+nameFamilyFirst);
			imgPosition2.SetSprite("bloodline-"+nameFamilySecond);
			imgPosition3.SetSprite("bloodline-"+nameFamilyThird);
			imgPosition4.SetSprite("bloodline-"+nameFamilyFourth);

			textNamePos1.text = nameFamilyFirst.ToUpper();
			textNamePos2.text = nameFamilySecond.ToUpper();
			textNamePos3.text = nameFamilyThird.ToUpper();
			textNamePos4.text = nameFamilyFourth.ToUpper();

			// The victories value is shown as its raw string, followed by one space and the
			// localized word.
			textVictoryPos1.text = (string)leaderboardJson[0]["victories"]+" "+LanguageManager.Instance.GetTextValue("Leaderboard.home.victories");
			textVictoryPos2.text = (string)leaderboardJson[1]["victories"]+" "+LanguageManager.Instance.GetTextValue("Leaderboard.home.victories");
			textVictoryPos3.text = (string)leaderboardJson[2]["victories"]+" "+LanguageManager.Instance.GetTextValue("Leaderboard.home.victories");
			textVictoryPos4.text = (string)leaderboardJson[3]["victories"]+" "+LanguageManager.Instance.GetTextValue("Leaderboard.home.victories");

			// The object is activated only after every slot has been filled.
			gameObject.SetActive(true);
		}

	}
}
