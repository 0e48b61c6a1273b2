/*
 * When given a piece id, spawns a character piece image as a child placed two units up, and
 * destroys it when this object is disabled.
 */
using UnityEngine;

namespace TordaRo
{
    public class PieceForgingEffectPrefab : MonoBehaviour
    {
        public GameObject CharacterElementPrefab;
        /// <summary>
        /// Holds only the most recently spawned element.
        /// </summary>
        private GameObject element;

        public void SetPieceId(int idPiece)
        {
            element = (GameObject)Instantiate(CharacterElementPrefab);
            element.transform.parent = this.gameObject.transform;
            element.transform.localPosition = new Vector3(0f, 2f, 0f);
            element.GetComponent<CharacterElementImagePrefab>().SetPieceID(idPiece, 300f);
        }

        void OnDisable()
        {
            Destroy(element);
        }
    }
}
