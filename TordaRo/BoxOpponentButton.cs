using SimpleJSON;
using UnityEngine;

namespace TordaRo
{
    /// <summary>
    /// Fills the opponent labels once per enable, on the first frame opponentInfo is set, so each
    /// opening shows the list it was given.
    /// </summary>
    public class BoxOpponentButton : MonoBehaviour
    {
        public JSONNode opponentInfo;
        public GameObject avatar;
        public GameObject username;
        public GameObject info;
        private bool jobDone = false;

        void OnEnable()
        {
            jobDone = false;
        }

        void Update()
        {
            if (opponentInfo != null)
            {
                if (jobDone) return;
                jobDone = true;

                username.GetComponent<tk2dTextMesh>().text = ((string)opponentInfo["username"]).ToUpper();


                // Shows the family name and the level derived from total xp, for example "FAMILY -
                // LV. 7" after upper-casing.
                string gameInfo = GameUtility.GetFamilyName(opponentInfo["id_family"].AsInt) + " - LV. " + EconomyController.GetLevelXp(opponentInfo["xp"].AsInt);

                info.GetComponent<tk2dTextMesh>().text = gameInfo.ToUpper();
                // Only the URL is set here; the image component loads the picture itself.
                avatar.GetComponent<UserImageDownloadAndMask>().imageURL = (string)opponentInfo["avatar"];
            }
        }

    }
}
