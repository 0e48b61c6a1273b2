/*
 * Popup with two exits. OK and the background just close it. The other button opens a fixed
 * Facebook page in the browser and then closes it. Handlers are attached each time it is enabled.
 */
using UnityEngine;

namespace TordaRo
{
	public class PopupNoFacebookPrefab : MonoBehaviour {
		public tk2dUIItem buttonOK;
		public tk2dUIItem buttonGoTo;
		public tk2dUIItem bg;

		// Use this for initialization
		void OnEnable () {
			buttonOK.OnClick += ButtonOkOnClick;
			bg.OnClick += ButtonOkOnClick;
			buttonGoTo.OnClick  += ButtonGoToOnClick;
		}

		private void ButtonOkOnClick() {
			Manager.Instance.popup.ClosePopup ();
		}

		private void ButtonGoToOnClick() {
			Application.OpenURL("https://www.facebook.com/games/example-game/");
			Manager.Instance.popup.ClosePopup ();
		}
	}
}
