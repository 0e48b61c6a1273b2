/*
 * Shows a reward of skill cards, and its OK button runs the delegate supplied by the caller.
 */
using UnityEngine;
using System;
using SimpleJSON;

namespace TordaRo
{
		public class PopupKokoroReward : MonoBehaviour
		{
				public tk2dTextMesh kokoro;
				public tk2dUIItem buttonOk;
		
				public Action ClickOnButtonDelegate;

				void Start ()
				{ 
						buttonOk.OnClickUIItem += ClickOkButton;
				}
				
				private void ClickOkButton (tk2dUIItem obj)
				{
						// Without a delegate, the OK button does nothing.
						if (ClickOnButtonDelegate != null) {
								ClickOnButtonDelegate ();
						}
				}
				
				public void SetKokoro (int prizeValue)
				{
						// prizeValue is an index into the user's skill card prizes, and the label
						// shows "+" followed by that entry's value field.
						JSONNode cardsPrize = Singleton<Manager>.Instance.user.GetSkillCardsForIndex (prizeValue);
			
						kokoro.text = "+" + cardsPrize ["value"].Value;
				}	
		}
}
