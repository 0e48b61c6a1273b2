/*
 * Plays the button sound effect when the tk2dUIItem on the same GameObject is clicked while
 * enabled, subscribing on enable and unsubscribing on disable.
 */
using UnityEngine;

namespace TordaRo
{
	public class PlaySoundItem : MonoBehaviour
	{
		public tk2dUIItem UIItem;
		private void OnEnable()
		{
			if(gameObject.GetComponent<tk2dUIItem>() == null)
			{
				return;
			}
			UIItem = gameObject.GetComponent<tk2dUIItem>();
			UIItem.OnClickUIItem += PlaySoundOnclick;
		}
		
		private void OnDisable()
		{
			if(UIItem == null)
			{
				return;
			}
			UIItem.OnClickUIItem -= PlaySoundOnclick;
		}
		
		private void PlaySoundOnclick(tk2dUIItem itemSelected)
		{
			if(UIItem.enabled)
			{
				Manager.Instance.media.PlayFXButton();
			}
		}
	}
}
