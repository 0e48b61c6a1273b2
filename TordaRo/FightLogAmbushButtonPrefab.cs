/*
 * Fills and animates one row of the ambush fight log from a JSON row. SetBox sets the name, level,
 * avatar, win or loss colour and loot line. It also turns on the loot countdown when the current
 * user is the side still gaining or losing loot. Update counts down to the stored end time, and
 * when it passes fires updateAvailable once so the list can refresh. Update also holds the row off
 * screen until it scrolls into a visible band, then slides it in.
 */
using System;
using SimpleJSON;
using Holoville.HOTween;
using Holoville.HOTween.Plugins;
using UnityEngine;

namespace TordaRo
{
	public class FightLogAmbushButtonPrefab : MonoBehaviour
	{
		public GameObject userImage;
		public tk2dTextMesh title;
		public tk2dTextMesh subTitle;
		public GameObject lootRow;
		public tk2dTextMesh textLoot;
		public tk2dTextMesh result;
		public tk2dSprite resultBox;

		/// <summary>
		/// Seconds left on the loot countdown; SetBox seeds it from the row, and Update recomputes
		/// it from endTimeLoot each frame.
		/// </summary>
		public float lootTimeout;
		public string section;

		private JSONNode rowFight;

		private bool animationInDone;
		/// <summary>
		/// Keeps updateAvailable to at most one call per row.
		/// </summary>
		private bool updateAvailableGenerated;

		private DateTime endTimeLoot;
		private bool startCountdown;

		public Action updateAvailable = delegate {};

		void Start ()
		{
			gameObject.transform.localPosition = new Vector3(-740, gameObject.transform.localPosition.y, gameObject.transform.localPosition.z);
		}
		
		// Update is called once per frame
		void Update ()
		{	
			if (startCountdown) {
				lootRow.SetActive(true);

				lootTimeout = (float)endTimeLoot.Subtract(DateTime.Now).TotalSeconds;
				
				if (lootTimeout > 0f) {
					
					if (section == "ambush-defense") {
						if (rowFight["id_user_winner"].AsInt != Manager.Instance.user.getUserId()) {
							// Shows whole minutes, zero padded, so 125 s left shows "02 MIN".
							textLoot.text = "-"+rowFight["loot"]+" " + LanguageManager.Instance.GetTextValue("Prefab.fightLogAmbushButton.revengeIn") + " "+ ((int)lootTimeout / 60).ToString("D2")+" MIN";
						}	
					} else if (rowFight["id_user_winner"].AsInt == Manager.Instance.user.getUserId()) {
						textLoot.text = "+"+rowFight["loot"]+" " + LanguageManager.Instance.GetTextValue("Prefab.fightLogAmbushButton.lootIn") + " "+ ((int)lootTimeout / 60).ToString("D2")+" MIN";	
					}
					
				} else {
					// The countdown stops before the one-shot check, so this branch runs in a
					// single frame.
					startCountdown = false;
					
					if (!updateAvailableGenerated) {
						updateAvailableGenerated = true;
						
						if ((section == "ambush-defense" && rowFight["id_user_winner"].AsInt != Manager.Instance.user.getUserId()) ||
						    (section == "ambush-attack" && rowFight["id_user_winner"].AsInt == Manager.Instance.user.getUserId())) {
							updateAvailable();
							textLoot.text = LanguageManager.Instance.GetTextValue("Prefab.fightLogAmbushButton.refresh");
						} else {
							lootRow.SetActive(false);
						}
					}
					
				}
			}
		
			// Until it slides in, the row is pinned at x -740 each frame. Once its world y is
			// between -600 and 240, it tweens to x 0 after a random 0.1 to 0.3 s delay, so rows
			// entering together stagger.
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

				lootTimeout = rowFight["loot_timeout"].AsFloat;
				section = sec;
				// A zero or negative timeout makes the end time now, so any countdown started
				// below expires on the first frame.
				if (lootTimeout > 0f) {
					endTimeLoot = DateTime.Now.AddSeconds(lootTimeout);
				} else {
					endTimeLoot = DateTime.Now;
				}
				
				title.text = rowFight["username"].Value.ToUpper();
				subTitle.text = GameUtility.GetFamilyName(rowFight["id_family"].AsInt).ToUpper() + " - LV " + EconomyController.GetLevelXp(rowFight["xp"].AsInt);

				userImage.GetComponent<UserImageDownloadAndMask>().SetImageURL((string)rowFight["avatar"]);
				
				// When the prize is already assigned, the loot line is fixed text. A gain shows
				// only in the attack section to the user who got it, and a loss shows only in the
				// defence section to anyone else.
				if (rowFight["loot_prize_assigned"].AsInt > 0) {
					
					lootRow.SetActive(true);
					
					if (Manager.Instance.user.getUserId() == rowFight["loot_idu_prize_assigned"].AsInt) {
						if (section == "ambush-attack") {
							textLoot.text = "+"+rowFight["loot"]+" " + LanguageManager.Instance.GetTextValue("Prefab.fightLogAmbushButton.loot");
						} else {
							lootRow.SetActive(false);
						}
					} else {
						if (section == "ambush-defense") {
							textLoot.text = "-"+rowFight["loot"]+" " + LanguageManager.Instance.GetTextValue("Prefab.fightLogAmbushButton.loot");
						} else {
							lootRow.SetActive(false);
						}
					}
				} else {
					// With no prize assigned yet, the countdown runs only when loot is positive
					// and the user either won an attack or lost a defence.
					if (section == "ambush-attack" && 
					    rowFight["id_user_winner"].AsInt == Manager.Instance.user.getUserId() && rowFight["loot"].AsInt > 0) {
						
						startCountdown = true;
						
					} else if (section == "ambush-defense" && 
					           rowFight["id_user_winner"].AsInt != Manager.Instance.user.getUserId() && rowFight["loot"].AsInt > 0) {
						
						startCountdown = true;

					} else {
						lootRow.SetActive(false);
					}
				}
				
				result.text = rowFight["result"].Value;
				
				if (rowFight["id_user_winner"].AsInt == Manager.Instance.user.getUserId()) {
					resultBox.color = Color.green;
					result.color = Color.black;
				} else {
					resultBox.color = Color.red;
					result.color = Color.white;
				}
			}
		}
		
		/// <summary>
		/// Reads the row stored by SetBox, so it must follow a SetBox with a non-null row.
		/// </summary>
		public int GetIdUser() {
			return rowFight["idu"].AsInt;
		}
	}
}
