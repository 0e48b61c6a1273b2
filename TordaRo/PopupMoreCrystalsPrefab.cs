/*
 * Popup offering more crystals. Tapping the background just closes it. Tapping either image closes
 * it, drops the deck's current character, switches the market to its crystals section and loads
 * the Market scene.
 */
using UnityEngine;

namespace TordaRo
{
	public class PopupMoreCrystalsPrefab : MonoBehaviour {

		public tk2dUIItem bg;
		public tk2dUIItem obj;
		public tk2dUIItem obj2;

		// Use this for initialization
		void Start () {
			bg.OnClickUIItem += BackgroundOnClick;
			obj.OnClickUIItem += ImageOnClick;
			obj2.OnClickUIItem += ImageOnClick;
		}

		private void BackgroundOnClick(tk2dUIItem itemSelected) {
			Manager.Instance.popup.ClosePopup();
		}

		private void ImageOnClick(tk2dUIItem itemSelected) {
			Manager.Instance.deck.DeleteCurrentCharacter();
			Manager.Instance.popup.ClosePopup();
			Manager.Instance.market.SetCurrentScene("crystals");
			Manager.Instance.LoadSceneAsync("Market");
		}
	}
}
