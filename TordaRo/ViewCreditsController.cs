/*
 * Hides the top bar and wires the credits buttons. Five of them open an external page in the
 * phone's web browser. Logout erases all PlayerPrefs and reloads MainScene. The back button
 * returns to Settings when no popup is open.
 */
using UnityEngine;

namespace TordaRo
{
	public class ViewCreditsController : MonoBehaviour
	{
		public tk2dUIItem btnTumblr;
		public tk2dUIItem btnTwitter;
		public tk2dUIItem btnFacebook;
		public tk2dUIItem btnGoogle;
		public tk2dUIItem btnYoutube;
		public tk2dUIItem btnLogout;
		
		/// <summary>
		/// Handlers are added in Start, so they are attached once for the life of the component.
		/// </summary>
		void Start()
		{
			Singleton<Manager>.Instance.HideTopBar();
			btnTumblr.OnClick 	+= () => 
			{ 
				Singleton<Manager>.Instance.phoneService.showWebBrowser("http://blog.example/");
			};
			
			btnTwitter.OnClick 	+= () => 
			{ 
				Singleton<Manager>.Instance.phoneService.showWebBrowser("https://www.twitter.com/examplegame");
			};
			
			btnFacebook.OnClick 	+= () => 
			{
				Singleton<Manager>.Instance.phoneService.showWebBrowser("https://www.facebook.com/examplegame");
			};
			
			btnGoogle.OnClick 	+= () => 
			{
				Singleton<Manager>.Instance.phoneService.showWebBrowser("https://plus.google.com/+ExampleGame");
			};
			
			btnYoutube.OnClick 	+= () => 
			{
				Singleton<Manager>.Instance.phoneService.showWebBrowser("http://www.youtube.com/examplegame");
			};
			
			btnLogout.OnClick 	+= () => 
			{
				// DeleteAll removes every stored key, including keys other screens read, such as
				// "last-ad-data", "user-level" and "nextWeeklyRewardTime" on the dashboard.
				PlayerPrefs.DeleteAll();
				Singleton<Manager>.Instance.LoadSceneAsync("MainScene");
			};
		}

		void Update()
		{
			// Checked every frame; a back press while a popup is open is left to the popup.
			if(Singleton<Manager>.Instance.BackButtonPressed() && !Singleton<Manager>.Instance.popup.isPopupOpened())
			{	
				Singleton<Manager>.Instance.LoadSceneAsync("Settings");
			}
		}
	}
}
