/*
 * Exit confirmation with two buttons: Yes closes the popup through the manager and then quits the
 * application, while No only closes the popup.
 */
using UnityEngine;

namespace TordaRo
{
	public class PopupMessageExitPrefab : MonoBehaviour
	{
		public GameObject btnYes;
		public GameObject btnNo;

		void Start ()
		{
			btnYes.GetComponent<tk2dUIItem>().OnClickUIItem += YesButtonOnClick;
			btnNo.GetComponent<tk2dUIItem>().OnClickUIItem += NoButtonOnClick;
		}

		private void YesButtonOnClick(tk2dUIItem itemSelected)
		{
			Singleton<Manager>.Instance.popup.ClosePopup();
			Application.Quit();
		}
		
		private void NoButtonOnClick(tk2dUIItem itemSelected)
		{
			Singleton<Manager>.Instance.popup.ClosePopup();
		}
	}
}
