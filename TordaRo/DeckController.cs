using UnityEngine;

namespace TordaRo
{
	/// <summary>
	/// Selection state of the deck screen: the character and dorlavo shown, and the piece just
	/// forged (0 = none).
	/// </summary>
	public class DeckController : MonoBehaviour
	{
		private Character currentCharacter;
		private Dorlavo currentDorlavo;
		private int forgedPiece = 0;
		// Set for the next Deck load; no Deck view reads it.
		private bool showDorlavoDeck = false;

		public Character GetCurrentCharacter()
		{
			return currentCharacter;
		}

		public void SetCurrentCharacter(Character c)
		{
			currentCharacter = c;
		}

		public void DeleteCurrentCharacter()
		{
			currentCharacter = null;
		}

		public Dorlavo GetCurrentDorlavo()
		{
			return currentDorlavo;
		}

		public void SetCurrentDorlavo(Dorlavo d)
		{
			currentDorlavo = d;
		}

		public int GetForgedPiece()
		{
			return forgedPiece;
		}

		public void SetForgedPiece(int idPiece)
		{
			forgedPiece = idPiece;
		}

		public void DeleteForgedPiece()
		{
			forgedPiece = 0;
		}

		public void ShowDorlavoDeckNextSceneLoad()
		{
			showDorlavoDeck = true;
		}
	}
}
