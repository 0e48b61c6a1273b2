/*
 * Darkens past days in a daily prize list and shows the gold bonus only for premium users.
 */
using UnityEngine;

namespace TordaRo
{
	public class DailyPrizesListPrefab : MonoBehaviour
	{
		public tk2dTextMesh[] dayPrize;
		public tk2dSprite[] dayImage;
		public int? currentDay = null;
		public GameObject goldAccountBonus;

		private void OnEnable()
		{
			if (goldAccountBonus != null)
			{
				if (Singleton<Manager>.Instance.premiumVersion)
				{
					goldAccountBonus.SetActive(true);
				} else {
					goldAccountBonus.SetActive(false);
				}
			}
	}

		// Update is called once per frame
		void Update () {

			// Applied once per setCurrentPrize, then cleared. Entries before index day-1 are
			// darkened, so day 3 darkens the first two entries and day 1 darkens none.
			if (currentDay != null)
			{
				for (int i = 0;i<dayPrize.Length;i++)
				{
					if (i == currentDay-1)
					{
						break;
					}
					dayPrize[i].color = Color.black;
				}

				for (int i = 0;i<dayImage.Length;i++)
				{
					if (i == currentDay-1)
					{
						break;
					}
					dayImage[i].color = new Color(0.2352941f,0.2352941f,0.2352941f,1);
				}

				currentDay = null;
			}

		}

		public void setCurrentPrize(int day)
		{
			currentDay = day;
		}
	}
}
