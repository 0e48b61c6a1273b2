/*
 * Tracks whether a fight card is selected or disabled, showing a cover overlay for either state.
 * Selection toggles redraw the cover; disabling also hides the optional energy icon and discard
 * label and turns off dragging. Only Start sets the card back to enabled.
 */
using UnityEngine;

namespace TordaRo
{
public class FightCardExtend : MonoBehaviour {
	
	public int realTag;
	public CardController cardItem;
	public DorlavoCardPrefabController dorlavoItem;
	public  GameObject coverSprite;
	public  GameObject iconEnergy;
	public GameObject labelDiscard;

	private bool isSelected;
	private bool isEnabled = true;
	
	void Start () {
		isEnabled = true;
		isSelected = false;
		coverSprite.SetActive(false);
		if(iconEnergy) {
			iconEnergy.SetActive(true);
		}
		if(labelDiscard) {
			labelDiscard.SetActive(true);
		}
	}

	public void EnableDragAndDrop() {
		// Expects a tk2dUIDragItem_mod on this same object.
		gameObject.GetComponent<tk2dUIDragItem_mod>().dragEnabled = true;
	}
	
	public void DisableDragAndDrop() {
		gameObject.GetComponent<tk2dUIDragItem_mod>().dragEnabled = false;
	}
	
	public void SetCardSelected() {
		// Toggles, so a second call unselects the card and hides the cover again.
		isSelected = !isSelected;
		CoverCard();
	}
	
	public bool isCardSelected() {
		return isSelected;
	}
	
	public bool isCardEnabled() {
		return isEnabled;
	} 
	
	public void DeselectCard() {
		isSelected = false;
		CoverCard();
	}
	
	public void CardNotEnabled() {
		isSelected = false;
		isEnabled = false;
		// Shows the cover directly instead of through CoverCard, which would hide it because
		// selection is cleared above.
		coverSprite.SetActive(true);
		DisableDragAndDrop();
		if(iconEnergy) {
			iconEnergy.SetActive(false);
		}
		if(labelDiscard) {
			labelDiscard.SetActive(false);
		}
	}
	
	private void CoverCard() {
		if(isSelected) {
			coverSprite.SetActive(true);
		} else {
			coverSprite.SetActive(false);
		}
	}
}

}
