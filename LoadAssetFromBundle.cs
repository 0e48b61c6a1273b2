/*
 * Loads one Texture2D from a named asset bundle, reusing a bundle the AssetBundleManager already
 * holds or downloading it through Unity's cache by URL and version. Callers set the target with
 * QueueBundleDownload, start with DownloadAsset, poll IsDownloadDone, then read
 * GetDownloadedAsset, which hands a newly downloaded bundle to the manager.
 */
#pragma warning disable 618

using UnityEngine;
using System.Collections;

public class LoadAssetFromBundle : MonoBehaviour {

	public string assetName;
	public string bundleName;
	public string baseURL = string.Empty;

	private Texture2D loadedAsset;
	private bool isDone;
	private bool downloadStarted;
	
	private int version;
	private AssetBundle thisAssetBundle;
	private AssetBundleManager assetManager;

	public string AssetName { get { return assetName; } }
	public string AssetBundleName { get { return bundleName; } }
	public bool HasDownloadStarted { get { return downloadStarted; } }
	public bool IsDownloadDone { get { return isDone; } }
	public Texture2D GetDownloadedAsset { 
		get { 
			// Reading this property registers the downloaded bundle with the manager on every
			// read, not just the first; a failed download registers nothing.
			if (thisAssetBundle != null)
				assetManager.AddBundle (bundleName, thisAssetBundle, loadedAsset); 
			return loadedAsset;
		}
	}

	public void QueueBundleDownload(string asset, string bundleName, int version){
		downloadStarted = false;
		assetName = asset;
		this.bundleName = bundleName;
		this.version = version;
	}

	public void DownloadAsset(){
		assetManager = AssetBundleManager.Instance;
		AssetBundleContainer container =  assetManager.GetAssetBundle(bundleName);
		if(container == null){
			StartCoroutine(DownloadAssetBundle(assetName, bundleName, version));
		}else{
            loadedAsset = container.ThisAssetBundle.Load(assetName, typeof(Texture2D)) as Texture2D;
			isDone = true;
		}
	}

	private IEnumerator DownloadAssetBundle(string asset, string bundleName, int version){
		loadedAsset = null;
		
		// LoadFromCacheOrDownload needs the cache system initialised, so wait one frame at a time
		// until it is.
		while (!Caching.ready){
			yield return null;
		}

		// The bundle name is appended as is, so baseURL must end with its own separator; with the
		// default empty baseURL the name alone is the URL.
		string url = baseURL + bundleName;
		using (WWW www = WWW.LoadFromCacheOrDownload(url, version)){
			www.threadPriority = ThreadPriority.High;
			yield return www;
			
			// On error the download ends with no texture; the loader still reports done.
			if (www.error != null){
				Debug.LogError(www.error);
				www.Dispose();
				isDone = true;
				yield break;
			}

			// If the manager already registered this bundle while the download ran, its copy is
			// used instead of the response's bundle.
			AssetBundleContainer thisBundle = assetManager.GetAssetBundle (bundleName);
			if (thisBundle == null) {
				thisAssetBundle = www.assetBundle;
				// With no bundle in the response, DownloadAsset runs again, which checks the
				// manager and restarts the download if still absent.
				if(thisAssetBundle == null){
					www.Dispose();
					DownloadAsset();
					yield break;
				}
              
                loadedAsset = thisAssetBundle.Load(asset, typeof(Texture2D)) as Texture2D;
			} else {
				loadedAsset = thisBundle.ThisAssetBundle.Load (assetName, typeof(Texture2D)) as Texture2D;
			}
			
			www.Dispose();
			isDone = true;
		}
		
	}

}
