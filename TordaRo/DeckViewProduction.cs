/*
 * Toggles the current-production panel's GameObject, and CanGoBack reports that leaving the
 * production view is never allowed.
 */
using UnityEngine;

namespace TordaRo
{
	public class DeckViewProduction : MonoBehaviour
	{
		public DeckViewProductionCurrent viewProductionCurrent;
		
		public void ShowCurrentProduction()
		{
			viewProductionCurrent.gameObject.SetActive(true);
		}
		
		public void HideCurrentProduction()
		{
			viewProductionCurrent.gameObject.SetActive(false);
		}
		
		//cannot go back from production
		public bool CanGoBack()
		{
			return false;
		}
	}
}
