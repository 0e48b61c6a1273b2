/*
 * Treats a release of the sibling tk2dUIItem as a horizontal swipe when the touch's x movement
 * exceeds maxDeltaPosition pixels, calling Forward for leftward and Backward for rightward motion.
 */
using UnityEngine;

namespace TordaRo
{
	public class SwipeDetector : MonoBehaviour
	{
		public float maxLatency = 0.2f; // in Seconds
		public float maxDeltaPosition = 50f; // in px

		void Start()
		{
			GetComponent<tk2dUIItem>().OnReleaseUIItem += OnRelease;
		}

		private void OnDown(tk2dUIItem obj)
		{

		}

		private void OnRelease(tk2dUIItem obj)
		{
			Debug.Log ("time:" + obj.Touch.deltaTime);
			if(Mathf.Abs(obj.Touch.deltaPosition.x) > maxDeltaPosition)
			{
				if(obj.Touch.deltaPosition.x < 0)
				{
					Forward();
				}
				else
				{
					Backward();
				}
			}
		}

		private void Forward()
		{
			Debug.Log ("Avanti");
		}
		private void Backward()
		{
			Debug.Log ("Dietro");
		}
	}
}
