/*
 * Shows a level by picking the "level-number-<level>" sprite.
 */
using UnityEngine;
using SimpleJSON;

namespace TordaRo
{
	public class DorlavoPlusPrefab : MonoBehaviour
	{
		public tk2dSprite spriteLevel;
		
		
		public void SetLevel(int level)
		{
			spriteLevel.SetSprite("level-number-" + level.ToString());
		}
	}
}
