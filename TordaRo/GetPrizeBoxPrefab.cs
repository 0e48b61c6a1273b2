/*
 * Forwards the prize button's click to GetPrizeOnClick, which does nothing until a handler is
 * assigned.
 */
using System;
using UnityEngine;

namespace TordaRo
{
	public class GetPrizeBoxPrefab : MonoBehaviour
	{
		public tk2dUIItem buttonGetPrize;
		
		public Action GetPrizeOnClick = delegate {};
		
		void Start ()
		{
			buttonGetPrize.OnClick += ButtonGetPrizeOnClick;
		}

		private void ButtonGetPrizeOnClick() {
			GetPrizeOnClick();
		}
	}
}
