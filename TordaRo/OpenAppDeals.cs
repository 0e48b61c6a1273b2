/*
 * Button behaviour that, on click, records an analytics design event and opens the app-deals link
 * from the phone messaging plugin in the phone's web browser.
 */
using UnityEngine;
using UnityPluginForWindowsPhone;
using GA;

namespace TordaRo
{
	public class OpenAppDeals : MonoBehaviour
	{
		private tk2dUIItem btn;
		private PhoneMessagingPlugin plugin;
		public string num;
		

		void Awake(){
			btn = gameObject.GetComponent<tk2dUIItem>();
			plugin = new PhoneMessagingPlugin();
		}
		
		private void OnEnable(){
			btn.OnClick += clickBtn;

			gameObject.SetActive(false);
		}		
		private void OnDisable(){
			btn.OnClick -= clickBtn;
		}
		
		private void clickBtn(){
			// The event name is the fixed prefix with num appended, so num "2" gives
			// AppDeals:openLink2.
			API.Design.NewEvent("AppDeals:openLink" + num);
			Singleton<Manager>.Instance.phoneService.showWebBrowser(plugin.GetAppDealsWebLink());
			UnityEngine.Debug.Log("AppDeals link: " + plugin.GetAppDealsWebLink());
		}

		

	}
}
