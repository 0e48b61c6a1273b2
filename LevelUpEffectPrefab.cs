using UnityEngine;

/// <summary>
/// Shows the level digit sprite for newLevel once, at Start.
/// </summary>
public class LevelUpEffectPrefab : MonoBehaviour
{
    public tk2dSprite levelNumber;
    public int newLevel;
    // Use this for initialization
    void Start()
    {
        // Needs a sprite named level-number-N in the collection for every level passed in.
        levelNumber.SetSprite("level-number-" + newLevel);
    }

    // Update is called once per frame
    void Update()
    {
    }
}
