/*
 * Yes/no message box. SetText shows the text in upper case, and each button runs its callback
 * before closing the popup through the manager.
 */
using UnityEngine;
using System;

namespace TordaRo
{
	public class PopupMessagePrefab : MonoBehaviour
	{
		public GameObject btnYes;
		public GameObject btnNo;
		public tk2dTextMesh lbnText;

		/// <summary>
		/// Default no-op actions let the buttons invoke callbacks without null checks;
		/// OpenPopupMessage replaces only non-null ones.
		/// </summary>
		public Action MessageBoxOk = () => { };
		public Action MessageBoxCancel = () => { };

		void Start ()
		{
			btnYes.GetComponent<tk2dUIItem>().OnClickUIItem += YesButtonOnClick;
			btnNo.GetComponent<tk2dUIItem>().OnClickUIItem += NoButtonOnClick;
		}
		
		public void SetText(string text)
		{
			lbnText.text = text.ToUpper();
		}

		private void YesButtonOnClick(tk2dUIItem itemSelected)
		{
			MessageBoxOk();
			Singleton<Manager>.Instance.popup.ClosePopup();
		}
		
		private void NoButtonOnClick(tk2dUIItem itemSelected)
		{
			MessageBoxCancel();
			Singleton<Manager>.Instance.popup.ClosePopup();
		}
	}
}
