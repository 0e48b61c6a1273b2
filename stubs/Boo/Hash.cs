// Stands in for Boo.Lang.Hash (Boo's hashtable type): a Hashtable, filled by the game with collection initializers.
namespace Boo.Lang
{
	public class Hash : System.Collections.Hashtable
	{
	}
}
