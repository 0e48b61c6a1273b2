/*
 * Empty MonoBehaviour with a public parameterless constructor.
 */
using SimpleJSON;
using UnityEngine;
namespace TordaRo
{
	public class IosService : MonoBehaviour
	{				
		public IosService ()
		{				
		}
	}
}
