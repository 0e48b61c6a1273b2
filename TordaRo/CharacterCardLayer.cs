using UnityEngine;
using System;

namespace TordaRo
{
	/// <summary>
	/// The hero's portrait in the deck: draws through its CharacterCardController, and a
	/// horizontal swipe over it scrolls to the next or previous character.
	/// </summary>
	public class CharacterCardLayer : MonoBehaviour
	{
		public CharacterCardController characterImage;
		public float maxDeltaPosition = 50f; // in px

		public Action ScrollToNextCharacter = delegate {};
		public Action ScrollToPreviousCharacter = delegate {};

		void Start()
		{
			GetComponent<tk2dUIItem>().OnReleaseUIItem += OnRelease;
		}

		private void OnRelease(tk2dUIItem obj)
		{
			// As in SwipeDetector: a leftward swipe (negative x) moves forward, a rightward one back.
			if(Mathf.Abs(obj.Touch.deltaPosition.x) > maxDeltaPosition)
			{
				if(obj.Touch.deltaPosition.x < 0)
				{
					ScrollToNextCharacter();
				}
				else
				{
					ScrollToPreviousCharacter();
				}
			}
		}

		public void setCharacter(string sourceCode)
		{
			characterImage.setCharacter(sourceCode);
		}

		public void setHighlightPiece(int idPiece)
		{
			characterImage.setHighlightPiece(idPiece);
		}
	}
}
