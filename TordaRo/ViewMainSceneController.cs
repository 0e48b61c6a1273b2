/*
 * Runs the launch scene. It makes sure an OpenIABEventManager object exists, shows the version
 * label and, unless maintenance mode is on, signs in with the device id before loading the first
 * scene. SignUpOk only sets a flag, which the LoadNextSceneWhenCompleted coroutine polls every
 * half second after an initial two-second delay. The continue button appears after a sign-up error
 * or a long wait, and it retries the sign-in. Back quits the app when no popup is open.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

namespace TordaRo
{
    public class ViewMainSceneController : MonoBehaviour 
	{
		public tk2dTextMesh labelVersion;
		public tk2dUIItem btnNewGame;
		public tk2dUIItem btnVersion;
		public GameObject OpenIABEventManagerPrefab;

		public bool animationCompleted = false;
		public bool signupOkFlag = false;
		public bool signupErrorFlag = false;
		public int countWait = 0;

		void Awake()
		{
			// The lookup is by a GameObject named with the type's full name, so a prefab is only
			// instantiated when none exists under that name.
			GameObject openIAB =  GameObject.Find(typeof(OpenIABEventManager).ToString());

			if(openIAB == null){ 
				Instantiate(OpenIABEventManagerPrefab);
			}
		}

		void Start ()
		{
			this.animationCompleted = false;
			this.signupOkFlag = false;
			this.signupErrorFlag = false;
			Singleton<Manager>.Instance.user.SignUpOk += SignUpOk;
			Singleton<Manager>.Instance.user.SignUpError += SignUpError;

			Singleton<Manager>.Instance.HideTopBar();
			this.btnNewGame.OnClickUIItem += ContinueButtonOnClick;
			btnNewGame.gameObject.SetActive(false);
			
			this.btnVersion.OnClickUIItem += OpenStore;
			this.labelVersion.text = Singleton<Manager>.Instance.version;
			if(Singleton<Manager>.Instance.maintenanceMode)
			{
				Singleton<Manager>.Instance.popup.ShowPopupMaintenance();
			}
		}

		void OnEnable()
		{
			Singleton<Manager>.Instance.media.StopMusic();
			if(!Singleton<Manager>.Instance.maintenanceMode)
			{
				SignupOrLogin();
				StartCoroutine(LoadNextSceneWhenCompleted());
			}
		}

		IEnumerator LoadNextSceneWhenCompleted()
		{
			yield return new WaitForSeconds(2f);
			while(!this.signupOkFlag)
			{
				yield return new WaitForSeconds(0.5f);
				this.countWait++;
				// 40 polls of 0.5 s each, after the 2 s delay, show the button about 22 s in. The
				// continue button resets the counter, so it reappears 20 s after each retry.
				if(this.countWait > 40)
				{
					btnNewGame.gameObject.SetActive(true);
				}
			}

			Singleton<Manager>.Instance.media.PlayMusic();
			// This runs only once signupOkFlag is set. An error alone leaves the coroutine
			// polling.
			Singleton<Manager>.Instance.LoadSceneAsync(Singleton<Manager>.Instance.user.GetFirstSceneToShow());
		}

		void OnDisable()
		{
			Singleton<Manager>.Instance.user.SignUpOk -= SignUpOk;
			Singleton<Manager>.Instance.user.SignUpError -= SignUpError;
		}

		private void SignupOrLogin()
		{
			Singleton<Manager>.Instance.user.SignupWithDeviceId();
		}

		void Update() 
		{
			if (Singleton<Manager>.Instance.BackButtonPressed() && !Singleton<Manager>.Instance.popup.isPopupOpened()) {
				GA.API.Design.NewEvent("Session:end");
				Application.Quit();
				return;
			}
		}

		void SignUpOk()
		{
			this.signupOkFlag = true;
		}

		void SignUpError()
		{
			this.signupErrorFlag = true;
			this.btnNewGame.gameObject.SetActive(true);
			Singleton<Manager>.Instance.popup.ShowPopupPushNotification(LanguageManager.Instance.GetTextValue("Popup.notification.network.genericerror") + " [L02]", "error");
		}

		void ContinueButtonOnClick(tk2dUIItem itemSelected)
		{
			this.countWait=0;
			btnNewGame.gameObject.SetActive(false);
			SignupOrLogin();
		}
		
		void OpenStore(tk2dUIItem itemSelected)
		{
			Singleton<Manager>.Instance.phoneService.GoToStoreApp();
		}

	}
}
