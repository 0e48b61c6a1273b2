using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// The asset bundles loaded so far, by bundle name, so LoadAssetFromBundle downloads each bundle
/// once.
/// </summary>
public class AssetBundleManager : Singleton<AssetBundleManager> {

	private Dictionary<string, AssetBundleContainer> bundles = new Dictionary<string, AssetBundleContainer>();

	public void AddBundle(string bundleName, AssetBundle bundle, Texture2D asset){
		// Called on every read of a loader's asset; the first bundle kept under a name stays.
		if(!bundles.ContainsKey(bundleName)){
			bundles[bundleName] = new AssetBundleContainer();
			bundles[bundleName].ThisAssetBundle = bundle;
		}
	}

	/// <summary>
	/// Null when no bundle of that name is loaded yet.
	/// </summary>
	public AssetBundleContainer GetAssetBundle(string bundleName){
		AssetBundleContainer container;
		bundles.TryGetValue(bundleName, out container);
		return container;
	}
}
