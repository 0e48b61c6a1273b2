/*
 * Fills an ambush player's panel: the avatar URL, an upper-cased "NAME - LV n" label, a white
 * border for player 1 or red for any other number, and the round indicators.
 */
using UnityEngine;
using SimpleJSON;
using System;

namespace TordaRo
{
	public class ControlPaneAmbush : MonoBehaviour
	{
		public GameObject[] roundsResult;
		public GameObject userAvatar;
		public tk2dTextMesh labelUserName;
		public tk2dSprite playerExagon;
		
		private string spriteEmpty = "round-indicator-empty";
		private string spriteWin = "round-indicator-win";
		private string spriteLose = "round-indicator-lost";

		private string spritePlayer1 = "fight-ex-border-white";
		private string spritePlayer2 = "fight-ex-border-red";
		
		public void SetUserAvatar(string avatarUrl)
		{
			userAvatar.GetComponent<UserImageDownloadAndMask>().SetImageURL(avatarUrl);
		}

		public void SetUsernameAndLevel(string username, string level)
		{
			String labelValue = username + " - LV " + level;
			labelUserName.text = labelValue.ToUpper();
		}

		public void SetPlayer1or2(int player)
		{
			if (player==1)
			{
				playerExagon.SetSprite(spritePlayer1);
			} else {
				playerExagon.SetSprite(spritePlayer2);
			}
		}

		public void ResetRoundResults()
		{
			foreach (GameObject round in roundsResult)
			{
				round.GetComponent<tk2dSprite>().SetSprite(spriteEmpty);
			}
		}

		/// <summary>
		/// roundNumber is 1-based, so round 1 sets roundsResult[0]. A result of 1 shows a win; any
		/// other value shows a loss.
		/// </summary>
		public void SetResultForRound(int result,int roundNumber)
		{
			if (result == 1)
			{
				roundsResult[roundNumber-1].GetComponent<tk2dSprite>().SetSprite(spriteWin);
			} else {
				roundsResult[roundNumber-1].GetComponent<tk2dSprite>().SetSprite(spriteLose);
			}
		}

	}
}
