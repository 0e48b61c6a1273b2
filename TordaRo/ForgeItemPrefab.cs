/*
 * Tags a forge item object with a piece id; it adds no behaviour.
 */
using UnityEngine;

namespace TordaRo
{
	public class ForgeItemPrefab : MonoBehaviour
	{
		public int idPiece;
		
		void Start ()
		{
		}
		
		void Update ()
		{
		}
	}
}
