/*
 * An empty component with no fields or methods.
 */
using UnityEngine;

namespace TordaRo
{
	public class WindowsPhoneService : MonoBehaviour
	{
		
	}
}
