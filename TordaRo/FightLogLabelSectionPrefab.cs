using UnityEngine;

namespace TordaRo
{
	/// <summary>
	/// Header label between fight log sections.
	/// </summary>
	public class FightLogLabelSectionPrefab : MonoBehaviour
	{
		public tk2dTextMesh label;

		void Start ()
		{
		
		}
		
		// Update is called once per frame
		void Update ()
		{
		
		}

		public void SetLabel(string text) {
			label.text = text;
		}
	}
}
