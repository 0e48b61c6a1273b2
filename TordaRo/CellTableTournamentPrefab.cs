/*
 * Fills one tournament ranking row from a JSON record: rank, avatar, username, family name, and
 * coin and crystal amounts. A highlight background is hidden on Awake. It is shown, with all text
 * turned black, only when the row's id_user matches the signed-in user.
 */
using SimpleJSON;
using UnityEngine;

namespace TordaRo
{
    public class CellTableTournamentPrefab : MonoBehaviour
    {
        public tk2dTextMesh position;
        public UserImageDownloadAndMask avatar;
        public tk2dTextMesh username;
        public tk2dTextMesh family;
        public tk2dTextMesh coinValue;
        public tk2dTextMesh crystalValue;
        public GameObject bg;

        void Awake(){
            bg.SetActive(false);
        }

        public void SetInfo(JSONNode data){
            // Value gives the raw text, so the rank prints as sent; for example, position 12 shows
            // "#12".
            position.text = "#"+data["position"].Value;
            avatar.SetImageURL(data["avatar"].Value);
            username.text = data["username"].Value.ToUpper();
            family.text = GameUtility.GetFamilyName(data["id_family"].AsInt).ToUpper();
            coinValue.text = data["coins"].Value;
            crystalValue.text = data["crystals"].Value;

            if (data["id_user"].AsInt == Singleton<Manager>.Instance.user.getUserId()){
                bg.SetActive(true);
                position.color = Color.black;
                username.color = Color.black;
                family.color = Color.black;
                coinValue.color = Color.black;
                crystalValue.color = Color.black;
            }
        }
    }
}
