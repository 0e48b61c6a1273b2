/*
 * On each enable picks a Dorlavo and shows it on the sibling DorlavoCardPrefabController.
 */
using System;
using UnityEngine;
using System.Collections;

namespace TordaRo
{
	public class SetDorlavoCard : MonoBehaviour
	{
		private DorlavoCardPrefabController card;
		public int idDorlavoCard;
		public int level;

		private void OnEnable()
		{
			card = gameObject.GetComponent<DorlavoCardPrefabController>();


			DorlavoCardUtility dorlavoUtil = new DorlavoCardUtility();
			
			// Integer Random.Range excludes its maximum, so the level is 1 to 4, and it stays in
			// the field for later enables.
			if(idDorlavoCard <= 0 && level == 0)
				level = UnityEngine.Random.Range(1,5);

			Dorlavo dorlavo;
			if(idDorlavoCard >0)
			{
				dorlavo = dorlavoUtil.getDorlavoById(idDorlavoCard);
			}
			else if(level > 0)
			{
				ArrayList d = (ArrayList)dorlavoUtil.GetDengensForLevel(level);
				dorlavo = d[UnityEngine.Random.Range(0,d.Count)] as Dorlavo;
			}else
				dorlavo = dorlavoUtil.getDorlavoById(UnityEngine.Random.Range(1,60));
			
			card.setDorlavoCard(dorlavo);
		}
	}
}
