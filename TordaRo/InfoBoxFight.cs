/*
 * Holds editor-set references to a fight info box's username, user info, avatar and five card
 * indicators, with no behaviour of its own.
 */
using UnityEngine;

namespace TordaRo
{
	public class InfoBoxFight : MonoBehaviour
	{
		public GameObject username;
		public GameObject userInfo;
		public GameObject avatar;
		public GameObject cardIndicator1;
		public GameObject cardIndicator2;
		public GameObject cardIndicator3;
		public GameObject cardIndicator4;
		public GameObject cardIndicator5;
		
		void Start ()
		{
		
		}
		
		// Update is called once per frame
		void Update ()
		{
		
		}
	}
}
