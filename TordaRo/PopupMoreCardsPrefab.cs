/*
 * A background tap closes the popup. Tapping either image deletes the deck's current character,
 * closes the popup and loads the Market scene.
 */
using UnityEngine;

namespace TordaRo
{
	public class PopupMoreCardsPrefab : MonoBehaviour
	{
		public tk2dUIItem bg;
		public tk2dUIItem obj;
		public tk2dUIItem obj2;

		void Start()
		{
			bg.OnClickUIItem += BackgroundOnClick;
			obj.OnClickUIItem += ImageOnClick;
			obj2.OnClickUIItem += ImageOnClick;
		}

		private void BackgroundOnClick(tk2dUIItem itemSelected)
		{
			Singleton<Manager>.Instance.popup.ClosePopup();
		}

		private void ImageOnClick(tk2dUIItem itemSelected)
		{
			Singleton<Manager>.Instance.deck.DeleteCurrentCharacter();
			Singleton<Manager>.Instance.popup.ClosePopup();
			Singleton<Manager>.Instance.LoadSceneAsync("Market");
		}
	}
}
