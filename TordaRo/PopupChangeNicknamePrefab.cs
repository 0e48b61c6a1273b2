/*
 * Popup for renaming the player. Start fills the input with the current username in upper case,
 * sets the avatar URL, hooks the save button and subscribes to the user's rename result events;
 * OnDisable removes those subscriptions. Saving trims the text and checks its length and allowed
 * characters before asking the user object to change the name. Both the OK and the error result
 * just close the popup.
 */
using UnityEngine;
using System.Text.RegularExpressions;




namespace TordaRo
{
    public class PopupChangeNicknamePrefab : MonoBehaviour
    {
	    public GameObject textInputNickname;
	    public GameObject avatarImage;
	    public tk2dUIItem btnSave;

        /// <summary>
        /// Anchored at both ends, so every character must be in the class. It allows 0 to 20
        /// characters, so the minimum of 3 comes from the length check in ChangeNickOnClick.
        /// </summary>
        Regex rgx = new Regex(@"^[ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz1234567890!?.,;:(){}<>|/@^$-%+=#_&~*" +
                              "\x80\x81\x82\x83\x84\x86\x87\x88\x89\x8A\x8B\x8C\x8D\x8E\x8F\x90\x91\x92\x93\x94\x95"+
                              "ÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕÖØÙÚÛÜÝÞßàáâãäåæçèéêëìíîïðñòóôõöøùúûüýþÿ]{0,20}$");

        private string currentNickName = string.Empty;


	    // Use this for initialization
	    void Start ()
        {
		    this.currentNickName = Singleton<Manager>.Instance.user.getUsername().ToUpper();

            this.textInputNickname.GetComponent<tk2dUITextInput>().Text=this.currentNickName;

            this.avatarImage.GetComponent<UserImageDownloadAndMask>().imageURL = Singleton<Manager>.Instance.user.getUserAvatarUrl();

		    this.btnSave.OnClickUIItem+=this.ChangeNickOnClick;

            Singleton<Manager>.Instance.user.ChangeUsernameOk += this.ChangeUsernameOk;
		    Singleton<Manager>.Instance.user.ChangeUsernameError += this.ChangeUsernameError;

	    }

        void OnDisable()
        {
	        Singleton<Manager>.Instance.user.ChangeUsernameOk -= this.ChangeUsernameOk;
	        Singleton<Manager>.Instance.user.ChangeUsernameError -= this.ChangeUsernameError;
        }

        // BUTTONS

        private void TextUpdated() {
	        // Only reports a mismatch with the same error message; it changes neither the text nor
	        // any state.
	        string textNickname = this.textInputNickname.GetComponent<tk2dUITextInput>().Text.Trim();

            if (!this.rgx.IsMatch(textNickname))
            {
                Singleton<Manager>.Instance.popup.ShowPopupPushNotification(LanguageManager.Instance.GetTextValue("Prefab.popup.changeNickname.characterError"), "error");
            }

        }
        
	
	    public void ChangeNickOnClick(tk2dUIItem itemSelected)
        {
	        string nickname = this.textInputNickname.GetComponent<tk2dUITextInput>().Text.Trim();

	        // For example "ab" stops here, while "PLAYER_1" (8 characters, all listed) passes both
	        // checks and is sent.
	        if (nickname.Length<3 || nickname.Length>20) {
		        Singleton<Manager>.Instance.popup.ShowPopupPushNotification("NICKNAME MUST BE BETWEEN 3 AND 20 CHARS", "error");
		        return;
	        }
            
            if (!this.rgx.IsMatch(nickname))
            {
                Singleton<Manager>.Instance.popup.ShowPopupPushNotification(LanguageManager.Instance.GetTextValue("Prefab.popup.changeNickname.characterError"), "error");
				return;
            }

	        Singleton<Manager>.Instance.user.ChangeUsername(nickname);
        }



        // END BUTTONS

        void ChangeUsernameOk()
        {
	        //pop senza messaggio
	        Singleton<Manager>.Instance.popup.ClosePopup();
        }
        void ChangeUsernameError()
        {
	        //pop senza messaggio
	        Singleton<Manager>.Instance.popup.ClosePopup();
        }

    }

}
