using UnityEngine;

namespace TordaRo
{
	/// <summary>
	/// As the cards popup, tapping an image closes this popup; the Market opens on its
	/// coins section.
	/// </summary>
	public class PopupMoreCoinsPrefab : MonoBehaviour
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
			// The coins section is chosen before the Market scene starts loading.
			Singleton<Manager>.Instance.market.SetCurrentScene("coins");
			Singleton<Manager>.Instance.LoadSceneAsync("Market");
		}
	}
}
