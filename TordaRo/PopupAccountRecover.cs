/*
 * Shows a recovered account's name and XP. The restore button destroys the popup, and OnDisable,
 * which runs on that teardown or any other disable, clears all PlayerPrefs and reloads the main
 * scene.
 */
using UnityEngine;


namespace TordaRo
{
    public class PopupAccountRecover : MonoBehaviour
    {
        public tk2dTextMesh username;
		
		public tk2dTextMesh xp;

		public tk2dUIItem restoreBtn;

		// Use this for initialization
		void Start ()
		{
			this.restoreBtn.OnClick += this.restoreAccount;
		}

		private void restoreAccount ()
		{
			Destroy (this.gameObject);
		}

		void OnDisable()
		{
			PlayerPrefs.DeleteAll();
			Singleton<Manager>.Instance.LoadSceneAsync("MainScene");
		}

		public void SetUsername( string u)
		{
			this.username.text=u;
		}

		public void SetXp( string n)
		{
			this.xp.text=n;
		}
    }

}
