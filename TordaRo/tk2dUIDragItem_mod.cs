namespace TordaRo
{
	/// <summary>
	/// The game's drag item: the fight views turn dragEnabled on for the selected card only.
	/// </summary>
	public class tk2dUIDragItem_mod : tk2dUIDragItem
	{
		public bool dragEnabled;
	}
}
