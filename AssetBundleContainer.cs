using UnityEngine;

/// <summary>
/// One loaded asset bundle, as AssetBundleManager keeps it.
/// </summary>
public class AssetBundleContainer {
	public AssetBundle ThisAssetBundle;
}
