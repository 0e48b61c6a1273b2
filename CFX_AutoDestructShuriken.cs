/*
 * Removes a particle effect's game object once it has finished. Each time the object is enabled, a
 * coroutine checks every half second whether the system, children included, is still alive, then
 * deactivates or destroys the object.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[RequireComponent(typeof(ParticleSystem))]
public class CFX_AutoDestructShuriken : MonoBehaviour
{
    public bool OnlyDeactivate;
    private IEnumerator CheckIfAlive()
    {
        while (true)
        {
            yield return new WaitForSeconds(0.5f);
            if (!particleSystem.IsAlive(true))
            {
                if (OnlyDeactivate)
                {
                    gameObject.SetActive(false);
                }
                else
                {
                    Destroy(gameObject);
                }
                break;
            }
        }
    }

    private void OnEnable()
    {
        StartCoroutine("CheckIfAlive");
    }
}
