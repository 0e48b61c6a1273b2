using SimpleJSON;

namespace TordaRo
{
	/// <summary>
	/// A dorlavo card. The catalogue stats are set by DorlavoCardUtility; parseJSONData adds the
	/// user's copy from the server's record.
	/// </summary>
	public class Dorlavo
	{
		public int id;
		public int idUserDorlavo;
		public int idUser;
		public int active;
		public string name;
		public string type;
		public int image;
		public int level;
		public int technique;
		public int techniqueValue;
		public int skillValue;
		public int costBuy;
		public int costRenew;

		public void parseJSONData(JSONNode data)
		{
			idUserDorlavo = data["id_user_dorlavo"].AsInt;
			idUser = data["id_user"].AsInt;
			// The charges left.
			active = data["active"].AsInt;
		}
	}
}
