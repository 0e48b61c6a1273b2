/*
 * Controls the dorlavo card's replace button. The button is disabled when the user has no dorlavo
 * outside the deck; otherwise each tap toggles it between the enabled and active sprites and
 * raises ButtonReplaceOnClick.
 */
using System;
using UnityEngine;
namespace TordaRo
{
	/// <summary>
	/// Replace button on the dorlavo card; its sprite name doubles as its state.
	/// </summary>
	public class DorlavoCardMenu : MonoBehaviour
	{
		public System.Action ButtonReplaceOnClick = delegate(){};
		
		public tk2dUIItem btnReplace;
		
		private void OnEnable()
		{
		
			btnReplace.GetComponent<MeshCollider>().enabled = true;
			btnReplace.GetComponent<tk2dSprite>().SetSprite("ex-btn-small-enabled");
			btnReplace.OnClickUIItem += ButtonReplaceDorlavoOnClick;
			
			// The button is reset to enabled first, then disabled only when no spare dorlavo is
			// left.
			if(Manager.Instance.user.GetDengensNotInDeck().Count <= 0)
			{
				btnReplace.GetComponent<tk2dSprite>().SetSprite("ex-btn-small-disabled");
			}
		}
		
		private void OnDisable()
		{
			btnReplace.OnClickUIItem -= ButtonReplaceDorlavoOnClick;
		}
		
		private void ButtonReplaceDorlavoOnClick(tk2dUIItem itemPressed)
		{
			// A disabled tap raises no event; it shows the more-cards popup only while the spare
			// count is still zero or below.
			if(itemPressed.GetComponent<tk2dSprite>().CurrentSprite.name == "ex-btn-small-disabled")
			{
				if(Manager.Instance.user.GetDengensNotInDeck().Count <= 0)
				{
					Manager.Instance.popup.ShowPopupMoreCards();
				}
				
				return;
			}
			else if(itemPressed.GetComponent<tk2dSprite>().CurrentSprite.name == "ex-btn-small-enabled")
				itemPressed.GetComponent<tk2dSprite>().SetSprite("ex-btn-small-active");
			else
				itemPressed.GetComponent<tk2dSprite>().SetSprite("ex-btn-small-enabled");
			
			// Raised on every tap that is not disabled, whichever of active or enabled the sprite
			// just became.
			ButtonReplaceOnClick();
		}
		
		public void ResetMenu()
		{
			btnReplace.GetComponent<tk2dSprite>().SetSprite("ex-btn-small-enabled");
		}
	}
}
