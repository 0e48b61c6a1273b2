/*
 * Hooks up the four family buttons and the user controller's bootstrap events while the object is
 * enabled, and unhooks them on disable. A disabled screen therefore neither reacts to clicks nor
 * loads a scene when a bootstrap answer arrives late. A click passes only the family number to the
 * user controller. The scene change or the error popup waits for its BootstrapOk or BootstrapError
 * event.
 */
using UnityEngine;

namespace TordaRo
{
	/// <summary>
	/// SignupBloodlines scene: each button chooses its family (1-4) and bootstraps the account,
	/// then the first scene to show is loaded.
	/// </summary>
	public class ViewSignupBloodlinesController : MonoBehaviour
	{
		public tk2dUIItem btnFamily1;
		public tk2dUIItem btnFamily2;
		public tk2dUIItem btnFamily3;
		public tk2dUIItem btnFamily4;

		/// <summary>
		/// Pairs with OnDisable: each += here has its -= there, so enabling the screen again does
		/// not add a second handler.
		/// </summary>
		void OnEnable()
		{
			btnFamily1.OnClick += Family1OnClick;
			btnFamily2.OnClick += Family2OnClick;
			btnFamily3.OnClick += Family3OnClick;
			btnFamily4.OnClick += Family4OnClick;
			Singleton<Manager>.Instance.user.BootstrapOk += BootstrapOk;
			Singleton<Manager>.Instance.user.BootstrapError += BootstrapError;
		}

		void OnDisable()
		{
			btnFamily1.OnClick -= Family1OnClick;
			btnFamily2.OnClick -= Family2OnClick;
			btnFamily3.OnClick -= Family3OnClick;
			btnFamily4.OnClick -= Family4OnClick;
			Singleton<Manager>.Instance.user.BootstrapOk -= BootstrapOk;
			Singleton<Manager>.Instance.user.BootstrapError -= BootstrapError;
		}

		private void Family1OnClick()
		{
			Singleton<Manager>.Instance.user.SignupChooseBloodlineAndBootstrap (1);
		}

		private void Family2OnClick()
		{
			Singleton<Manager>.Instance.user.SignupChooseBloodlineAndBootstrap (2);
		}

		private void Family3OnClick()
		{
			Singleton<Manager>.Instance.user.SignupChooseBloodlineAndBootstrap (3);
		}

		private void Family4OnClick()
		{
			Singleton<Manager>.Instance.user.SignupChooseBloodlineAndBootstrap (4);
		}

		private void BootstrapOk()
		{
			Singleton<Manager>.Instance.LoadSceneAsync (Singleton<Manager>.Instance.user.GetFirstSceneToShow ());
		}

		private void BootstrapError()
		{
			Singleton<Manager>.Instance.popup.ShowPopupPushNotification (LanguageManager.Instance.GetTextValue ("Popup.notification.network.genericerror") + " [B01]", "error");
		}
	}
}
