/*
 * Help button that opens a named help popup on click. The first time a given popup name is seen,
 * it also opens that popup once by itself.
 */
using UnityEngine;

namespace TordaRo
{
	public class HelpButtonPrefab : MonoBehaviour
	{
		public tk2dUIItem button;
		public string helpPopupName = string.Empty;
		public bool defaultPosition = true;
		public bool showPopupHelpOverPopup;

		private bool openPopupOnStart;
		
		void Start ()
		{
			button.OnClick += OnClick;
			if (defaultPosition) {
				gameObject.transform.position = new Vector3(300, 510, -4.5f);
			}
			if (helpPopupName.Length > 0) {
				// The PlayerPrefs key marks the popup as shown before it opens. The popup then
				// opens from the next Update, and an empty name skips all of this.
				int helpShown = PlayerPrefs.GetInt("help-"+helpPopupName);
				if (helpShown == 0) {
					PlayerPrefs.SetInt("help-"+helpPopupName, 1);
					openPopupOnStart = true;
				}
			}
		}

		void Update() {
			if (openPopupOnStart) {
				openPopupOnStart = false;
				OnClick();
			}
		}
		
		private void OnClick()
		{
			if (helpPopupName.Length > 0) {
				Singleton<Manager>.Instance.popup.ShowPopupHelp(helpPopupName, showPopupHelpOverPopup);
			}
		}
	}
}
