/*
 * Quits the application on the back button, or whenever this popup is disabled or destroyed.
 */
using UnityEngine;

namespace TordaRo
{
	public class PopupMessageMaintenancePrefab : MonoBehaviour
	{
		void Update()
		{
			if(Singleton<Manager>.Instance.BackButtonPressed())
			{
				Application.Quit();
			}
		}

		void OnDisable()
		{
			Application.Quit();
		}
	}
}
