using UnityEngine;

namespace TordaRo
{
/// <summary>
/// Market entry that shows a Dorlavo card with its buy cost. GetDorlavo reads back what the card
/// holds.
/// </summary>
public class MarketBoxDorlavoPrefab : MonoBehaviour 
{
	public GameObject dorlavoCard; //view
	
	public tk2dTextMesh costDorlavo; //cost
	

	public void SetDorlavo(Dorlavo d)
	{
		this.dorlavoCard.GetComponent<DorlavoCardPrefabController>().setDorlavoCard(d);
		this.costDorlavo.text=d.costBuy.ToString();
	}

	public Dorlavo GetDorlavo()
	{
		return(this.dorlavoCard.GetComponent<DorlavoCardPrefabController>().dorlavo);
	}

}
}
