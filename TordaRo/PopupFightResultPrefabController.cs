/*
 * Fills in and drives the end-of-fight result popup. A caller fills it with SetUserInfo, then one
 * of SetWinner, SetLoser or SetPerfect, and then the prize, score and result setters. The outcome
 * setters record whether the user won, switch between the win and lose panels and move the buttons
 * into that panel's layout. The recorded outcome decides what the extra button does. After a win
 * it shares the victory or asks the user to connect. After a loss it starts a rematch against the
 * stored opponent, in the PvP or ambush scene, if the user has at least 5 energy.
 */
using UnityEngine;
using System;
using SimpleJSON;

namespace TordaRo
{
		public class PopupFightResultPrefabController : MonoBehaviour
		{
				/// <summary>
				/// Important variables.
				/// </summary>
				public  int opponentID;
				/// <summary>
				/// Chooses the rematch scene: true loads FightPvP, false loads FightAmbush.
				/// </summary>
				public bool isPvPFight;
				
				/// <summary>
				/// Labels for the prefab.
				/// </summary>
				public GameObject username1;
				public GameObject username2;
				
				public GameObject userImage1;
				public GameObject userImage2;
				
				public GameObject winLabel;
				public GameObject perfectLabel;
		
				public GameObject prizeXpLabel;
				public GameObject prizeCoinsLabel;
				public GameObject prizeLootLabel;
				
				public GameObject boxScore;
				public GameObject boxAvatars;
				
				public tk2dTextMesh scoreValue;
				
				public GameObject winBox;
				public GameObject loseBox;
		
				public GameObject fightResult;
		
				public GameObject continueButton;
				public tk2dUIItem extraButton;
				
				public GameObject shareFacebookBox;
				public GameObject helpButton;
				public GameObject revengeBox;

				public Action ClickOnButtonDelegate;

				/// <summary>
				/// Set by SetWinner and SetPerfect and cleared by SetLoser; it switches the extra
				/// button between sharing and rematch.
				/// </summary>
				private bool userWinned;

				void OnAwake ()
				{
						userWinned = false;
						isPvPFight = false;
						shareFacebookBox.SetActive (false);
						revengeBox.SetActive (false);
				}

				// Use this for initialization
				void Start ()
				{
						// Button handlers and the top bar are set up once, when the popup first
						// starts.
						continueButton.GetComponent<tk2dUIItem> ().OnClickUIItem += ClockOnContinueButton;
						extraButton.OnClick += ClickOnExtraButtonButton;
						Singleton<Manager>.Instance.ShowTopBar ();
				}
				
				public void ClockOnContinueButton (tk2dUIItem btn)
				{
						// A caller-supplied delegate replaces the default fight log navigation
						// entirely.
						if (ClickOnButtonDelegate != null) {
								ClickOnButtonDelegate();
						} else {
								Singleton<Manager>.Instance.LoadSceneAsync ("FightLog");
						}
				}
				
				public void ClickOnExtraButtonButton ()
				{
						if (userWinned) {
								// The opponent name is read back from the label, so it is the
								// upper-cased form written by SetUserInfo.
								string opponentName = username2.GetComponent<tk2dTextMesh> ().text;
								if (Singleton<Manager>.Instance.social.isFacebookEnabled ()) {
										Singleton<Manager>.Instance.social.FacebookShareVictory (opponentName);
										// The share box switches to its selected sprite to show
										// that the share was sent.
										shareFacebookBox.GetComponent<tk2dSprite> ().SetSprite ("tab-selected");
								} else {
										Singleton<Manager>.Instance.popup.ShowPopupNoFacebook ();
								}
						} else {
								// A rematch needs at least 5 energy; with 4 or less the energy
								// purchase popup opens instead.
								if (Singleton<Manager>.Instance.user.getCurrentEnergy () < 5) {
										Singleton<Manager>.Instance.popup.ShowPopupMoreEnergy ();
								} else {
										if (isPvPFight) {
												Singleton<Manager>.Instance.fightPvP.SetIdUserOpponent (opponentID, false);
												Singleton<Manager>.Instance.LoadSceneAsync ("FightPvP");
										} else {
												Singleton<Manager>.Instance.fightAmbush.SetIdOpponent (opponentID);
												Singleton<Manager>.Instance.LoadSceneAsync ("FightAmbush");
										}
								}
						}
				}
				
				/// <summary>
				/// Stores the rematch target and mode and hands avatar loading to the image
				/// components. It then shows the avatar box instead of the score box, which
				/// SetScoreBox can switch back on.
				/// </summary>
				public void SetUserInfo (string u1, string u2, string avatar1, string avatar2, int oppId, bool isPVP)
				{
						opponentID = oppId;
						isPvPFight = isPVP;
						
						username1.GetComponent<tk2dTextMesh> ().text = u1.ToUpper ();
						username2.GetComponent<tk2dTextMesh> ().text = u2.ToUpper ();
						
						userImage1.GetComponent<UserImageDownloadAndMask> ().SetImageURL (avatar1);
						userImage2.GetComponent<UserImageDownloadAndMask> ().SetImageURL (avatar2);
						
						boxAvatars.SetActive (true);
						boxScore.SetActive (false);
				}
				
				public void SetWinner ()
				{
						userWinned = true;
						loseBox.SetActive (false);
						winBox.SetActive (true);
						winLabel.SetActive (true);
						perfectLabel.SetActive (false);
						// The win layout places the continue and extra buttons near y -481 and the
						// help button at y 191. The lose layout uses about -192 and 380 instead.
						continueButton.transform.localPosition = new Vector3(156f, -481f, -0.2f);
						extraButton.gameObject.transform.localPosition = new Vector3(-63f, -482f, -0.2f);
						helpButton.transform.localPosition = new Vector3(294f, 191f, -0.5f);
						shareFacebookBox.SetActive (true);
						revengeBox.SetActive (false);
				}
				
				public void SetLoser ()
				{
						userWinned = false;
						winBox.SetActive (false);
						loseBox.SetActive (true);
						continueButton.transform.localPosition = new Vector3(156f, -192f, -0.2f);
						extraButton.gameObject.transform.localPosition = new Vector3(-63f, -196f, -0.2f);
						helpButton.transform.localPosition = new Vector3(294f, 380f, -0.5f);
						shareFacebookBox.SetActive (false);
						revengeBox.SetActive (true);
				}
				
				public void SetPerfect ()
				{
						// Same layout and flag as SetWinner, but it shows the perfect label
						// instead of the win label.
						userWinned = true;
						winBox.SetActive (true);
						loseBox.SetActive (false);
						perfectLabel.SetActive (true);
						winLabel.SetActive (false);
						continueButton.transform.localPosition = new Vector3(156f, -481f, -0.2f);
						extraButton.gameObject.transform.localPosition = new Vector3(-63f, -482f, -0.2f);
						helpButton.transform.localPosition = new Vector3(294f, 191f, -0.5f);
						shareFacebookBox.SetActive (true);
						revengeBox.SetActive (false);
				}
				
				public void SetScoreBox (int rank)
				{
						boxScore.SetActive (true);
						// The final text is the localized score label, a space and the rank; for
						// example, rank 12 gives the label followed by " 12".
						scoreValue.text = LanguageManager.Instance.GetTextValue ("Prefab.popup.fightResult.yourScore");
						scoreValue.text = scoreValue.text + " " + rank.ToString ();
				}
		
				public void SetPrize (string xp, string coins, string loot)
				{
						// Values are shown as passed, with a leading plus; for example, "150"
						// displays "+150".
						prizeXpLabel.GetComponent<tk2dTextMesh> ().text = "+" + xp;
						prizeCoinsLabel.GetComponent<tk2dTextMesh> ().text = "+" + coins;
						prizeLootLabel.GetComponent<tk2dTextMesh> ().text = "+" + loot;
				}
				
				public void SetResult (string p1, string p2)
				{
						// For example, "3" and "1" display "3-1".
						fightResult.GetComponent<tk2dTextMesh> ().text = p1 + "-" + p2;
				}

				public void SetCoins (string coins)
				{
						// Overwrites only the coins label, in the same format as SetPrize.
						prizeCoinsLabel.GetComponent<tk2dTextMesh> ().text =  "+" + coins;
				}
		}
}
