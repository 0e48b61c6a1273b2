/*
 * Update notice whose only button opens the app's store page and closes the popup. SetText shows a
 * message in upper case.
 */
using UnityEngine;

namespace TordaRo
{
	public class PopupMessageUpdatePrefab : MonoBehaviour
	{
		public GameObject btnGoToStore;
		public tk2dTextMesh lbnText;
		public tk2dSprite family;

		void Start ()
		{
			btnGoToStore.GetComponent<tk2dUIItem>().OnClickUIItem += GoToStoreOnClick;
		}
		
		public void SetText(string text)
		{
			lbnText.text = text.ToUpper();
		}
		
		private void GoToStoreOnClick(tk2dUIItem itemSelected)
		{
			Singleton<Manager>.Instance.phoneService.GoToStoreApp();
			Singleton<Manager>.Instance.popup.ClosePopup();
		}
	}
}
