using UnityEngine;
using SimpleJSON;

namespace TordaRo
{
	/// <summary>
	/// User profile popup: loads the user, shows them and offers a challenge, a PvP fight or,
	/// with ambush, an ambush.
	/// </summary>
	public class ViewUserInfoPrefab : MonoBehaviour
	{
		public tk2dTextMesh username;
		public tk2dTextMesh info;
		public GameObject avatar;
		public tk2dUIItem btnChallenge;
		public tk2dUIItem btnClose;

		private int idUser;
		private bool ambush;

		void OnEnable()
		{
			btnChallenge.OnClick += ChallengeOnClick;
			btnClose.OnClick += CloseOnClick;
		}

		void OnDisable()
		{
			btnChallenge.OnClick -= ChallengeOnClick;
			btnClose.OnClick -= CloseOnClick;
		}

		public void SetUserId(int idUser, bool attacked, bool ambush)
		{
			this.idUser = idUser;
			this.ambush = ambush;

			NetworkController conn = new NetworkController ();

			conn.success += (string r) =>
			{
				// The popup may have been closed while the request was running.
				if (this == null)
					return;

				JSONNode data = JSON.Parse (r);

				username.text = ((string)data["username"]).ToUpper ();
				info.text = (GameUtility.GetFamilyName (data["id_family"].AsInt) + " - LV. " + EconomyController.GetLevelXp (data["counter"]["xp"].AsInt)).ToUpper ();
				avatar.GetComponent<UserImageDownloadAndMask> ().SetImageURL ((string)data["avatar"]);
			};

			conn.GetRequest ("/user/profile/" + idUser);
		}

		private void ChallengeOnClick()
		{
			// A fight needs at least 5 energy.
			if (Singleton<Manager>.Instance.user.getCurrentEnergy () < 5)
			{
				Singleton<Manager>.Instance.popup.ShowPopupMoreEnergy ();
				return;
			}

			Singleton<Manager>.Instance.popup.ClosePopup ();
			if (ambush)
			{
				Singleton<Manager>.Instance.fightAmbush.SetIdOpponent (idUser);
				Singleton<Manager>.Instance.LoadSceneAsync ("FightAmbush");
			}
			else
			{
				Singleton<Manager>.Instance.fightPvP.SetIdUserOpponent (idUser, false);
				Singleton<Manager>.Instance.LoadSceneAsync ("FightPvP");
			}
		}

		private void CloseOnClick()
		{
			Singleton<Manager>.Instance.popup.ClosePopup ();
		}
	}
}
