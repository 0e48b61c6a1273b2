/*
 * Pop-up label that shows a hit count or a technique bonus, pulses its background from 0.9 to full
 * scale on enable, and destroys itself 1.5 s later.
 */
using System.Collections.Generic;
using Holoville.HOTween;
using Holoville.HOTween.Plugins;
using UnityEngine;
using System.Collections;

namespace TordaRo
{
	public class FightHitComboPrefab : MonoBehaviour
	{
		public GameObject bg;

		public tk2dTextMesh hitNumber;
		public tk2dTextMesh comboText;

		public void setHitNumber(int n) {
			hitNumber.text = n + " HIT";
			comboText.text = "COMBO";
		}

		/// <summary>
		/// The number text is shrunk to 0.7 to fit, so num 4 shows "4 ELEMENTS" above "BONUS".
		/// </summary>
		public void setTechniqueBonus(int tech, int num) {
			hitNumber.text = num + " ELEMENTS";
			hitNumber.scale = new Vector3(0.7f, 0.7f, 1);
			comboText.text = "BONUS";
		}

		private void OnEnable() {
			bg.transform.localScale = new Vector3(0.9f, 0.9f, 1f);
			HOTween.To(bg.transform, 0.3f, new TweenParms()
				.Prop("localScale", new Vector3(1f, 1f, 1f))
			);
			StartCoroutine(RemoveObject_CR());
		}
	
		private IEnumerator RemoveObject_CR() {
			yield return new WaitForSeconds(1.5f);
			Destroy(gameObject);
		}
	}
}
