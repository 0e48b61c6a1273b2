/*
 * Shows or hides the current-mission panel by toggling its GameObject. It forwards the select
 * panel's close tap as SelectMissionClose, which is subscribed in Start and never removed.
 */
using System;
using UnityEngine;

namespace TordaRo
{
	public class DeckViewMission : MonoBehaviour
	{
		public System.Action SelectMissionClose = delegate(){};
		
		public DeckViewMissionSelect selectMission;
		public DeckViewMissionCurrent currentMission;
		
		private void Start()
		{
			selectMission.ButtonCloseTapped += SelectMissionOnClose;
		}
		
		public void ShowCurrentMission()
		{
			currentMission.gameObject.SetActive(true);
		}
		
		public void HideCurrentMission()
		{
			currentMission.gameObject.SetActive(false);
		}
		
		private void SelectMissionOnClose()
		{
			SelectMissionClose();
		}
	}
}
