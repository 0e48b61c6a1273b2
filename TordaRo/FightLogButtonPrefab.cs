/*
 * Shows one PvP fight in the fight log and keeps its timers live. SetBox reads the JSON row, turns
 * the play and block timeouts into end times, and sets the title, round line and result colour by
 * section. Each Update recomputes both times. For the current and waiting sections it then shows
 * the running countdown, or a refresh label and a single updateAvailable call once nothing is left
 * to wait for. The slide-in in Update holds the row off screen until it reaches a visible height.
 */
using System;
using UnityEngine;
using SimpleJSON;
using Holoville.HOTween;
using Holoville.HOTween.Plugins;

namespace TordaRo
{
	public class FightLogButtonPrefab : MonoBehaviour
	{
		public tk2dSprite boxSprite;
		public GameObject userImage;
		public tk2dTextMesh title;
		public tk2dTextMesh subTitle;
		public tk2dTextMesh textTimeout;
		public tk2dTextMesh textTimer;
		private int idPvp;
		private int roundNumeber;
		private int idUser;
		private string username;
		private string avatar;
		private int xp;
		private string subTitleString;

		public float playTimeout;
		public float blockTimeout;
		public string section;
		public bool automaticResponseEnabled;
		private JSONNode rowFight;

		private bool animationInDone;
		private bool waitingFightLocked;
		/// <summary>
		/// Set when a current fight's block timeout arrived negative; like
		/// automaticResponseEnabled, it blanks the labels instead of offering a refresh.
		/// </summary>
		private bool currentFightNotStartFirstRound;
		private bool updateAvailableGenerated;
		private DateTime endTimePlay;
		private DateTime endTimeBlock;

		public Action updateAvailable = delegate {};

		void Start ()
		{
			gameObject.transform.localPosition = new Vector3(-740, gameObject.transform.localPosition.y, gameObject.transform.localPosition.z);
		}
		
		// Update is called once per frame
		void Update ()
		{	
			// Both values come from the end times fixed in SetBox, so they fall in step with the
			// wall clock.
			playTimeout = (float)endTimePlay.Subtract(DateTime.Now).TotalSeconds;
			blockTimeout = (float)endTimeBlock.Subtract(DateTime.Now).TotalSeconds;
			
			if (section == "current") {
				// The play timer takes precedence over the block timer, and each turns red at 120
				// s or less. 125 s shows "02:05".
				if (playTimeout > 0f) {
					textTimeout.text = LanguageManager.Instance.GetTextValue("Prefab.fightLogPVPButton.remainingTime");
					if (playTimeout <= 120f) {
						textTimer.color = Color.red;
					}
					textTimer.text = ((int)playTimeout / 60).ToString("D2")+":"+((int)playTimeout % 60).ToString("D2");
				} else if (blockTimeout > 0f) {
					textTimeout.text = LanguageManager.Instance.GetTextValue("Prefab.fightLogPVPButton.blocked");
					if (blockTimeout <= 120f) {
						textTimer.color = Color.red;
					}
					textTimer.text = ((int)blockTimeout / 60).ToString("D2")+":"+((int)blockTimeout % 60).ToString("D2");
				} else {
					// A refresh is offered only when neither the automatic response nor the
					// negative-block case applies, and updateAvailable fires once.
					if (!automaticResponseEnabled && !currentFightNotStartFirstRound) {
						textTimeout.text = LanguageManager.Instance.GetTextValue("Prefab.fightLogPVPButton.refresh");
						if (!updateAvailableGenerated) {
							textTimer.gameObject.SetActive(false);
							updateAvailableGenerated = true;
							updateAvailable();
						}
					} else {
						textTimeout.text = string.Empty;
						textTimer.text = string.Empty;
					}
				}
			}
			
			// Waiting fights show no text while blocked or locked; otherwise they offer a refresh
			// and fire updateAvailable once.
			if (section == "waiting") {
				if (blockTimeout > 0f) {
					textTimeout.text = string.Empty;
					textTimer.text = string.Empty;
				} else if (waitingFightLocked) {
					textTimeout.text = string.Empty;
					textTimer.text = string.Empty;
				} else {
					textTimeout.text = LanguageManager.Instance.GetTextValue("Prefab.fightLogPVPButton.refresh");
					if (!updateAvailableGenerated) {
						textTimer.gameObject.SetActive(false);
						updateAvailableGenerated = true;
						updateAvailable();
					}
				}
			}
		
			// Slides in like the ambush rows: pinned at x -740 until world y is between -600 and
			// 240, then tweened to x 0 after a random delay.
			if (!animationInDone) {
				gameObject.transform.localPosition = new Vector3(-740f, gameObject.transform.localPosition.y, gameObject.transform.localPosition.z);
				if (gameObject.transform.position.y > -600) {
					if (gameObject.transform.position.y < 240) {
						animationInDone = true;
						Vector3 endPosition = new Vector3(0f, gameObject.transform.localPosition.y, gameObject.transform.localPosition.z);
						HOTween.To (gameObject.transform, 0.3f, new TweenParms()
						            .Delay (UnityEngine.Random.Range(0.1f, 0.3f))
						            .Prop("localPosition", endPosition)
						            .Ease(EaseType.EaseInQuad)
						            );
					} 
				} 
			}
		}

		public void SetBox(JSONNode row, string sec) {
			if (row != null) {
				rowFight = row;
				idPvp = row["id_pvp"].AsInt;
				roundNumeber = row["round_number"].AsInt;
				// Round 0 or below is shown as round 1.
				if (roundNumeber <= 0) {
					roundNumeber = 1;
				}
				idUser = row["id_user"].AsInt;
				username = row["username"].Value;
				avatar = row["avatar"].Value;
				xp = row["xp"].AsInt;
				playTimeout = row["play_timeout"].AsFloat;
				blockTimeout = row["block_timeout"].AsFloat;
				section = sec;
				endTimePlay = DateTime.Now.AddSeconds(playTimeout);
				endTimeBlock = DateTime.Now.AddSeconds(blockTimeout);
				
				// Completed fights hide both timers and colour the box green for the winner, red
				// otherwise.
				if (section == "completed") {
					textTimeout.gameObject.SetActive(false);
					textTimer.gameObject.SetActive(false);
					if (row["winner"].AsInt == Manager.Instance.user.getUserId()) {
						subTitleString = LanguageManager.Instance.GetTextValue("Prefab.fightLogPVPButton.victory");
						boxSprite.color = Color.green;
					} else {
						subTitleString = LanguageManager.Instance.GetTextValue("Prefab.fightLogPVPButton.defeated");
						boxSprite.color = Color.red;
					}
					subTitle.text = subTitleString;
				} else if (section == "waiting") {
					// A negative block timeout at fill time locks the waiting row, so Update never
					// offers it a refresh.
					if (blockTimeout < 0f) {
						waitingFightLocked = true;
					}
					subTitleString = LanguageManager.Instance.GetTextValue("Prefab.fightLogPVPButton.opponentTurn");
					setRoundString();	
				} else if (section == "current") {	
					if (blockTimeout < 0f) {
						currentFightNotStartFirstRound = true;
					}
					checkAutomaticResponse();
					subTitleString = LanguageManager.Instance.GetTextValue("Prefab.fightLogPVPButton.yourTurn");
					setRoundString();
				}
				
				title.text = username.ToUpper() + " - LV " + EconomyController.GetLevelXp(xp);
				userImage.GetComponent<UserImageDownloadAndMask>().SetImageURL(avatar);
			}
		}

		/// <summary>
		/// Sets the flag when the current user's round counter, in slot 1 or 2, is ahead of the
		/// opponent's. Nothing here clears it. For example, a matching idu_2 with rounds 3 against
		/// 2 enables it.
		/// </summary>
		public void checkAutomaticResponse() {
			if (rowFight["idu_1"].AsInt == Manager.Instance.user.getUserId()) {
				if (rowFight["round_number_1"].AsInt > rowFight["round_number_2"].AsInt) {
					automaticResponseEnabled = true;
				}
			}
			if (rowFight["idu_2"].AsInt == Manager.Instance.user.getUserId()) {
				if (rowFight["round_number_2"].AsInt > rowFight["round_number_1"].AsInt) {
					automaticResponseEnabled = true;
				}
			}
		}

		/// <summary>
		/// Reads subTitleString, so it must run after that string is set.
		/// </summary>
		public void setRoundString() {
			subTitle.text = LanguageManager.Instance.GetTextValue("Prefab.fightLogPVPButton.round")+" "+roundNumeber+", "+subTitleString;
		}

		public int GetPVP() {
			return idPvp;
		}

		public int GetIdUser() {
			return idUser;
		}
	}
}
