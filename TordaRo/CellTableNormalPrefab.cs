/*
 * Fills one leaderboard row from JSON, either as an element of a ranked array or as a single user
 * record without a rank. Each entry point reads id_user first. A match with the signed-in user's
 * id hands the row to the matching SetCellForCurrentUser overload, which uses the leader sprite, a
 * white tint and black text. Other rows show a small family sprite tinted grey.
 */
using SimpleJSON;
using UnityEngine;
using System;

namespace TordaRo
{
    public class CellTableNormalPrefab : MonoBehaviour
    {
        public tk2dTextMesh cellNumber;
        public GameObject avatarImage;
        public tk2dTextMesh username;
        public tk2dTextMesh xpAndLevel;
        public int idUser;

        /// <summary>
        /// data is indexed as an array: index selects the row and also supplies the fallback rank.
        /// </summary>
        public void SetCellWithData(JSONNode data, int index)
        {
            // Set before the branch so that either path leaves it holding this row's user id.
            idUser = data[index]["id_user"].AsInt;

            if (idUser == Singleton<Manager>.Instance.user.getUserId())
            {
                SetCellForCurrentUser(data, index);
                return;
            }
            string nameFamily = GameUtility.GetFamilyName(data[index]["id_family"].AsInt);
            // The family name builds the sprite name, so a family named X maps to sprite
            // "X-small".
            gameObject.GetComponent<tk2dSprite>().SetSprite(nameFamily + "-small");
            gameObject.GetComponent<tk2dSprite>().color = new Color(0.64705884f, 0.64705884f, 0.64705884f);

            // A positive position is shown as sent. Zero or less falls back to the index, so index
            // 4 shows "#5".
            if (data[index]["position"].AsInt > 0)
            {
                cellNumber.text = "#" + (string)data[index]["position"];
            }
            else
            {
                cellNumber.text = "#" + (index + 1);
            }

            string UsernameValue = (string)data[index]["username"];
            username.text = UsernameValue.ToUpper();
            // The level is computed from xpGlobal, while the XP figure shown comes from the
            // separate xp field, so the two can differ.
            int lv = EconomyController.GetLevelXp(data[index]["xpGlobal"].AsInt);
            var xpAndLevelValue = (string)data[index]["xp"] + "XP - LV " + lv;
            xpAndLevel.text = xpAndLevelValue;
            string avatarImageSrc = (string)data[index]["avatar"];
            // The avatar component gets a half scale before its URL, the same in all four fill
            // methods.
            avatarImage.GetComponent<UserImageDownloadAndMask>().scale = 0.5f;
            avatarImage.GetComponent<UserImageDownloadAndMask>().imageURL = avatarImageSrc;
        }

        /// <summary>
        /// Can also be called directly; the rank uses the same positive-or-index rule as
        /// SetCellWithData.
        /// </summary>
        public void SetCellForCurrentUser(JSONNode data, int index)
        {
            gameObject.GetComponent<tk2dSprite>().SetSprite("user-leader-small");
            gameObject.GetComponent<tk2dSprite>().color = Color.white;

            if (data[index]["position"].AsInt > 0)
            {
                cellNumber.text = "#" + (string)data[index]["position"];
            }
            else
            {
                cellNumber.text = "#" + (index + 1);
            }

            cellNumber.color = new Color(0, 0, 0, 1);

            string UsernameValue = (string)data[index]["username"];
            username.text = UsernameValue.ToUpper();
            username.color = new Color(0, 0, 0, 1);
            int lv = EconomyController.GetLevelXp(data[index]["xpGlobal"].AsInt);
            var xpAndLevelValue = (string)data[index]["xp"] + "XP - LV " + lv;
            xpAndLevel.text = xpAndLevelValue;
            xpAndLevel.color = new Color(0, 0, 0, 1);

            string avatarImageSrc = (string)data[index]["avatar"];
            avatarImage.GetComponent<UserImageDownloadAndMask>().scale = 0.5f;
            avatarImage.GetComponent<UserImageDownloadAndMask>().imageURL = avatarImageSrc;
        }

        /// <summary>
        /// Fills a record that is not part of a ranked list by reading fields straight from data.
        /// </summary>
        public void SetCellWithUser(JSONNode data)
        {
            idUser = data["id_user"].AsInt;

            if (idUser == Singleton<Manager>.Instance.user.getUserId())
            {
                SetCellForCurrentUser(data);
                return;
            }
            string nameFamily = GameUtility.GetFamilyName(data["id_family"].AsInt);
            gameObject.GetComponent<tk2dSprite>().SetSprite(nameFamily + "-small");
            gameObject.GetComponent<tk2dSprite>().color = new Color(0.64705884f, 0.64705884f, 0.64705884f);

            // Left blank rather than numbered, since a single record has no index to fall back on.
            cellNumber.text = string.Empty;

            string UsernameValue = (string)data["username"];
            username.text = UsernameValue.ToUpper();
            int lv = EconomyController.GetLevelXp(data["xpGlobal"].AsInt);
            var xpAndLevelValue = (string)data["xp"] + "XP - LV " + lv;
            xpAndLevel.text = xpAndLevelValue;
            string avatarImageSrc = (string)data["avatar"];
            avatarImage.GetComponent<UserImageDownloadAndMask>().scale = 0.5f;
            avatarImage.GetComponent<UserImageDownloadAndMask>().imageURL = avatarImageSrc;
        }

        /// <summary>
        /// Same as the indexed current-user fill, except that the rank label stays blank.
        /// </summary>
        public void SetCellForCurrentUser(JSONNode data)
        {
            gameObject.GetComponent<tk2dSprite>().SetSprite("user-leader-small");
            gameObject.GetComponent<tk2dSprite>().color = Color.white;

            cellNumber.text = string.Empty;

            string UsernameValue = (string)data["username"];
            username.text = UsernameValue.ToUpper();
            username.color = new Color(0, 0, 0, 1);
            int lv = EconomyController.GetLevelXp(data["xpGlobal"].AsInt);
            var xpAndLevelValue = (string)data["xp"] + "XP - LV " + lv;
            xpAndLevel.text = xpAndLevelValue;
            xpAndLevel.color = new Color(0, 0, 0, 1);

            string avatarImageSrc = (string)data["avatar"];
            avatarImage.GetComponent<UserImageDownloadAndMask>().scale = 0.5f;
            avatarImage.GetComponent<UserImageDownloadAndMask>().imageURL = avatarImageSrc;
        }
    }
}
