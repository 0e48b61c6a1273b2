/*
 * Level-up popup: on its first frame it plays a sound and shows the current level and the rewards
 * for it. Its buttons claim the reward or share the level.
 */
using UnityEngine;
using SimpleJSON;

namespace TordaRo
{
	public class PopupLevelUpPrefab : MonoBehaviour
	{
		public tk2dTextMesh LabelNextLevel;
		public tk2dTextMesh LabelCoinReward;
		public tk2dTextMesh LabelCrystalReward;
		public tk2dTextMesh LabelEnergyReward;
		public tk2dUIItem btnGetReward;
		public tk2dUIItem btnFacebook;

		private bool jobDone;

		void Start ()
		{
			btnFacebook.OnClick += ShareFacebookOnClick;
			btnGetReward.OnClickUIItem += GetRewardOnCLick;
		}

		void Update ()
		{
			// Drawing is deferred to the first Update and then happens only once, because jobDone
			// blocks later frames.
			if (jobDone) {
				return;
			}

			jobDone = true;

			DrawView ();
		}

		private void DrawView ()
		{
			Singleton<Manager>.Instance.media.PlayFXEffect ("levelup");
			int currentLevel = Singleton<Manager>.Instance.user.getLevel ();
			// Index 0 is the coin reward and index 1 the crystal reward for the level just
			// reached.
			int[] levelReward = EconomyController.GetLevelUpPrizeForLevel (currentLevel);
			
			LabelNextLevel.text = LanguageManager.Instance.GetTextValue ("Prefab.popup.levelUp.levelReached") + " " + currentLevel.ToString ();
			LabelCoinReward.text = levelReward [0].ToString ();
			LabelCrystalReward.text = levelReward [1].ToString ();
			// The energy reward is shown as a fixed 50 rather than taken from the level table.
			LabelEnergyReward.text = "50";
		}

		private void GetRewardOnCLick (tk2dUIItem itemSelected)
		{
			// Claiming calls GetUserDeck and then closes the popup through the popup controller,
			// which clears its flag; the popup is not the controller's current one, so it is destroyed here.
			Singleton<Manager>.Instance.user.GetUserDeck ();
			Singleton<Manager>.Instance.popup.ClosePopup ();
			Destroy (gameObject);
		}
		
		private void ShareFacebookOnClick ()
		{
			string level = Singleton<Manager>.Instance.user.getLevel ().ToString ();
			// When sharing is unavailable, a popup asks the user to connect instead, and the
			// button sprite stays unchanged.
			if (Singleton<Manager>.Instance.social.isFacebookEnabled ()) {
				Singleton<Manager>.Instance.social.FacebookShareLevelUp (level);
				btnFacebook.GetComponent<tk2dSprite> ().SetSprite ("tab-selected");
			} else {
				Singleton<Manager>.Instance.popup.ShowPopupNoFacebook ();
			}
		}
	}
}
