/*
 * Keeps one persistent back button across scene loads and hides it when the Manager's next scene
 * is one of the listed names. A click only sets a flag. LateUpdate passes that flag to the Manager
 * and clears it, so the Manager sees true for a single frame per click.
 */
using UnityEngine;

namespace TordaRo
{
    public class BackButtonPrefab : MonoBehaviour
    {
        public tk2dUIItem button;
        int backButtonPressed;
        // Use this for initialization
        void Start()
        {
            // The search counts this object too. A count above one means another tagged object
            // already exists, and this one then destroys itself instead of persisting.
            if (GameObject.FindGameObjectsWithTag("back-button").Length > 1)
            {
                Destroy(this.gameObject);
            }
            else
            {
                DontDestroyOnLoad(this.gameObject);
                button.OnClick += ClickBackButton;
            }
        }

        // Update is called once per frame
        void Update()
        {
            string nextScene = Singleton<Manager>.Instance.nextScene.ToLower();

            if (nextScene == "dashboard" ||
                nextScene == "mainscene" ||
                nextScene == "fightpvp" ||
                nextScene == "fightambush" ||
                nextScene == "signupbloodlines")
            {
                button.gameObject.SetActive(false);
            }
            else
            {
                button.gameObject.SetActive(true);
            }
        }

        void LateUpdate()
        {
            if (backButtonPressed == 0)
            {
                Singleton<Manager>.Instance.SetBackButtonPressed(false);
            }
            else
            {
                Singleton<Manager>.Instance.SetBackButtonPressed(true);
                backButtonPressed = 0;
            }
        }

        void ClickBackButton()
        {
            backButtonPressed = 1;
        }

    }
}
