namespace TordaRo
{
	public static class GameUtility
	{
		// Family (bloodline) names by id_family; 0 is a user who has not chosen one yet.
		private static string[] familyNames = { string.Empty, "Family 1", "Family 2", "Family 3", "Family 4" };

		public static string GetFamilyName(int idFamily)
		{
			return familyNames[idFamily];
		}

		/// <summary>
		/// Hours, minutes and seconds, e.g. 3725 gives "01:02:05".
		/// </summary>
		public static string getTimeOutSeconds(int seconds)
		{
			return string.Format("{0:00}:{1:00}:{2:00}", seconds / 3600, seconds / 60 % 60, seconds % 60);
		}

		public static string getTimeOutMinutes(int minutes)
		{
			return getTimeOutSeconds(minutes * 60);
		}
	}
}
