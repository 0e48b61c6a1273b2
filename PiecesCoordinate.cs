/*
 * Defines a Unity MonoBehaviour component whose public Main method has an empty body.
 */
using UnityEngine;

public partial class PiecesCoordinate : MonoBehaviour
{
	public void Main()
	{
	}
}
