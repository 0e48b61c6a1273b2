using UnityEngine;

namespace TordaRo
{
	/// <summary>
	/// Both the background and the button close the popup and lead back to MainScene.
	/// </summary>
	public class PopupNoConnectionPrefab : MonoBehaviour {

		public tk2dUIItem bg;
		public tk2dUIItem btn;

		// Use this for initialization
		void Start () {
			bg.OnClickUIItem += BackgroundOnClick;
			btn.OnClickUIItem += btnOnClick;
		}

		private void BackgroundOnClick(tk2dUIItem itemSelected) {
			Manager.Instance.popup.ClosePopup();
			Manager.Instance.LoadSceneAsync("MainScene");
		}

		private void btnOnClick(tk2dUIItem itemSelected) {
			Manager.Instance.popup.ClosePopup();
			Manager.Instance.LoadSceneAsync("MainScene");
		}
	}
}
