/*
 * A box with a crystal cost, a time label and a speed-up button. Owners fill the labels with
 * SetBox and assign SpeedUpOnClick. That action defaults to doing nothing and runs on each button
 * click.
 */
using System;
using UnityEngine;

namespace TordaRo
{
	public class SpeedUpBoxPrefab : MonoBehaviour
	{
		public tk2dTextMesh labelTime;
		public tk2dTextMesh labelCrystal;
		public tk2dUIItem buttonSpeedUp;

		public Action SpeedUpOnClick = () => {};

		// Use this for initialization
		void Start ()
		{
			buttonSpeedUp.OnClick += ButtonSpeedUpOnClick;
		}

		private void ButtonSpeedUpOnClick(){
			SpeedUpOnClick();
		}

		public void SetBox(int crystal, string timeout) {
			this.labelCrystal.text = crystal.ToString ();
			this.labelTime.text = timeout;
		}
	}
}
