using UnityEngine;
using Holoville.HOTween;

namespace TordaRo
{
	public static class Animations
	{
		/// <summary>
		/// One pulse of a top bar icon: it grows by 30% and yoyos back.
		/// </summary>
		public static void IconAnimationRotateScale(GameObject icon)
		{
			Transform t = icon.transform;
			HOTween.To(t, 0.15f, new TweenParms().Prop("localScale", new Vector3(t.localScale.x * 1.3f, t.localScale.y * 1.3f, t.localScale.z)).Loops(2, LoopType.Yoyo).Ease(EaseType.EaseOutQuad));
		}
	}
}
