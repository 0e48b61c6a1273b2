/*
 * Asks the platform to pick a photo once each time the view is enabled, with the loading and
 * purchase views hidden. A completed pick passes the bytes on through two coroutines. A cancelled
 * pick clears the loaded flag and returns to the market, opened on its "dorlavo" section. The back
 * button does the same when no popup is open.
 */
using System.Collections;
using Prime31.WinPhoneEssentials;
using UnityEngine;

namespace TordaRo
{
	public class ViewCameraController : MonoBehaviour
	{
		public GameObject ViewLoading;
		public tk2dTextMesh loadingText;
		public GameObject ViewPurchaseDorlavo;

		/// <summary>
		/// Stays true after a prompt has been started, so a later OnEnable will not prompt again
		/// until removeCamera resets it.
		/// </summary>
		public bool isCameraLoaded = false;

		private void OnEnable()
		{
			ViewLoading.SetActive(false);
			ViewPurchaseDorlavo.SetActive(false);
			if(!isCameraLoaded) CameraLoad();
		}
	
		void Update()
		{
			if(Singleton<Manager>.Instance.BackButtonPressed() && !Singleton<Manager>.Instance.popup.isPopupOpened())
			{	
				GoToMarket();
			}
		}

		private void CameraLoad()
		{
			// The flag is set before the prompt opens, so an enable that happens while the prompt
			// is pending does not start a second prompt.
			isCameraLoaded = true;
			
			Sharing.promptForPhoto(true, (bool didComplete, byte[] photoBytes) =>
			                               {
					if(didComplete)
					{
						StartCoroutine(LoadRawImageData(photoBytes));
						return;
					}
					StartCoroutine(removeCamera());
					return;
				});

		}

		IEnumerator removeCamera()
		{
			// Waits one frame before the flag is reset and the scene changes.
			yield return null;
			isCameraLoaded = false;
			GoToMarket();
		}
		
		IEnumerator LoadRawImageData(byte[] photoBytes)
		{
			// Waits one frame before the upload coroutine starts.
			yield return null;
			StartCoroutine(UploadFileCo(photoBytes));
			
		}
		
		
		IEnumerator UploadFileCo(byte[] photoBytes)
		{
			yield break;
		}

		void GoToMarket()
		{
			// The market is told to open on its "dorlavo" section before the scene loads.
			Singleton<Manager>.Instance.market.SetCurrentScene("dorlavo");
			Singleton<Manager>.Instance.LoadSceneAsync("Market");
		}

	}
}
