/*
 * Shows an empty card slot either as locked until a given level or as available, using localized
 * text. Both methods set the background colour's alpha, and only SetLevel turns on text
 * formatting.
 */
using UnityEngine;

namespace TordaRo
{
    public class CardEmptyPrefab : MonoBehaviour
    {
        public tk2dTextMesh unlockText;
        public tk2dSprite background;

        public void SetLevel(int level)
        {
            Color c = background.GetComponent<tk2dSprite>().color;
            c.a = 255;
            background.GetComponent<tk2dSprite>().color = c;
            unlockText.formatting = true;
            // The level follows the localized text after a space; level 5 appends " 5".
            unlockText.text = LanguageManager.Instance.GetTextValue("Deck.cards.unlock") + " " + level;
        }

        public void SetAvaible()
        {
            Color c = background.GetComponent<tk2dSprite>().color;
            c.a = 255;
            background.GetComponent<tk2dSprite>().color = c;
            unlockText.formatting = false;
            unlockText.text = LanguageManager.Instance.GetTextValue("Deck.cards.available");
        }
    }
}
