/*
 * Wraps a kokoro card view. SetKokoroJson stores the card's JSON, passes its "id" to the inner
 * card controller and shows the uncovered state with its "quantity". CoverCard and UnCoverCard
 * switch between the cover and the remaining-count hexagon.
 */
using UnityEngine;
using SimpleJSON;

namespace TordaRo
{
		public class KokoroCardExtend : MonoBehaviour
		{
				public GameObject kokoroCard;
			
				public GameObject cover;
			
				public GameObject exagonRemaining;
			
				public tk2dTextMesh remainingValue;
			
				private JSONNode kokoroCardData=null;

				public KokoroCardExtend ()
				{
				}

			
				public void SetKokoroJson(JSONNode node)
				{
					this.kokoroCardData=node;

					kokoroCard.GetComponent<KokoroCardPrefabController>().SetId(this.kokoroCardData["id"].AsInt);
					cover.SetActive(false);
					exagonRemaining.SetActive(true);
					remainingValue.text=kokoroCardData["quantity"].Value;
					kokoroCard.SetActive(true);
				}

				public int GetKokoroCardId()
				{
					// Needs SetKokoroJson first; UnCoverCard changes only the label, not the
					// stored JSON.
					return this.kokoroCardData["id"].AsInt;
				}

				//kokoro card is covered
				public void CoverCard()
				{
					cover.SetActive(true);
					exagonRemaining.SetActive(false);
				}

				//kokoro card discovered
				public void UnCoverCard(int quantity)
				{
					cover.SetActive(false);
					exagonRemaining.SetActive(true);
					remainingValue.text=quantity.ToString();
				}

				
		}

}
