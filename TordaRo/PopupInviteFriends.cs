/*
 * Opens the multi-friend invite selector and limits invites to 30 a day, using an invite count and
 * a timestamp read from PlayerPrefs.
 */
using UnityEngine;
using System;
using SimpleJSON;

namespace TordaRo
{
	public class PopupInviteFriends : MonoBehaviour
	{
		public tk2dUIItem btnFacebookFriendList;
		public tk2dUIItem btnClose;
		public tk2dUIItem bg;
		public tk2dTextMesh message;

		private int maxInviteAday = 30;

		void OnEnable () {
			btnFacebookFriendList.OnClick += btnFacebookFriendListOnclick;
			btnClose.OnClick += btnCloseOnclick;
			bg.OnClick += btnOutsideOnclick;

			int inviteControl = PlayerPrefs.GetInt ("invited_friends");
			DateTime dateInvite;

			// The limit applies only when the count has reached 30 and the stored date parses.
			// After a full day the count resets to 0; before that, the invite button is hidden and
			// the message switches to the no-invites text. For example, with a stamp of 10:00,
			// invites stay blocked until 10:00 the next day.
			if (inviteControl >= maxInviteAday && DateTime.TryParse (PlayerPrefs.GetString ("invited_friends_data"), out dateInvite)) {

				if (DateTime.Compare (dateInvite.AddDays (1), DateTime.Now) < 0) {
					PlayerPrefs.SetInt ("invited_friends", 0);
				} else {
					btnFacebookFriendList.gameObject.SetActive (false);
					message.GetComponent<TextLocalization>().translationKey = "Prefab.popup.inviteFriends.nomessage";
				}
			}
		}

		void Disable () {
			btnFacebookFriendList.OnClick -= btnFacebookFriendListOnclick;
			btnClose.OnClick -= btnCloseOnclick;
		}        

		void btnFacebookFriendListOnclick(){
			Singleton<Manager>.Instance.social.FacebookMultiFriendsSelector ();
		}

		void btnCloseOnclick () {
			// Both close paths destroy the popup rather than deactivating it.
			Destroy (gameObject);
		}

		void btnOutsideOnclick () {		
			Destroy (gameObject);
		}

	}
}
