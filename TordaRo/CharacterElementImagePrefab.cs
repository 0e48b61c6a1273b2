/*
 * Shows one piece image as a centered sprite child. SetPieceID clears the old sprite and queues
 * the id. Update takes one queued id per frame and fetches its texture from the Manager singleton.
 * On the first frame a texture is present, it builds the sprite; jobDone then blocks rebuilds
 * until the next SetPieceID or OnEnable. Enabling, disabling and destroying the object all remove
 * child sprites and their collections.
 */
using UnityEngine;
using SimpleJSON;
using System.Collections.Generic;

namespace TordaRo
{
	public class CharacterElementImagePrefab : MonoBehaviour
	{
		/// <summary>
		/// Bundle loaders polled in Update. Only one download runs at a time, gated by
		/// isDownloaded.
		/// </summary>
		private List<LoadAssetFromBundle> assetsToLoad = new List<LoadAssetFromBundle>();
		private List<int> localAssetsToLoad = new List<int>();
		private int pieceID;
		private Texture2D pieceTexture;
		private bool jobDone = false;
		private bool isDownloaded = true;
		private float maxSize;

		private void Start()
		{
		}

		private void OnDestroy()
		{
			clean();
		}

		private void OnEnable()
		{
			clean();
			jobDone = false;
		}

		private void OnDisable()
		{
			clean();
		}

		private void clean()
		{
			foreach (Transform child in gameObject.transform)
			{
				// destroy our collection if it has assets
				if (child.gameObject.GetComponent<tk2dSprite>().Collection != null)
				{
					Destroy(child.gameObject.GetComponent<tk2dSprite>().Collection.gameObject);
				}

				Destroy(child.gameObject);
			}
		}
	

		private void Update ()
		{
			if (assetsToLoad.Count > 0)
			{
				// Finished downloads hand over their texture and are removed back to front. Then,
				// if nothing is in flight, the first loader not yet started begins.
				for (int i = assetsToLoad.Count-1; i >= 0; i--)
				{
					LoadAssetFromBundle lab = assetsToLoad[i];
					
					// get asset each forge item
					if (lab.IsDownloadDone) {
						pieceTexture = lab.GetDownloadedAsset;
						assetsToLoad.RemoveAt(i);
						Destroy(lab);
						isDownloaded = true;
						Destroy(gameObject.GetComponent<LoadAssetFromBundle>());
					}
				}
				if (isDownloaded)
				{
					foreach(LoadAssetFromBundle lab in assetsToLoad)
					{
						
						if (!lab.HasDownloadStarted)
						{
							lab.DownloadAsset();
							isDownloaded = false;
							break;
						}
					}
				}
			}
		
			if (localAssetsToLoad.Count >0)
			{
				// Only the last queued id is taken each frame; the break leaves any others for
				// later frames.
				for (int i = localAssetsToLoad.Count-1; i >= 0; i--)
				{
					int assetName = localAssetsToLoad[i];
					localAssetsToLoad.RemoveAt(i);

					pieceTexture = Singleton<Manager>.Instance.getElementTexture2D(assetName);
					break;
				}
			}
		
			if(pieceTexture == null)
				return;

			if (jobDone) return;
		
			tk2dSpriteCollectionSize charSprite = tk2dSpriteCollectionSize.ForTk2dCamera();
			// An anchor at half the width and height centers the sprite on this object.
			GameObject spriteTex = tk2dSprite.CreateFromTexture(pieceTexture, charSprite, new Rect(0, 0, pieceTexture.width, pieceTexture.height), new Vector2(pieceTexture.width/2, pieceTexture.height/2));
			spriteTex.transform.parent = gameObject.transform;
			spriteTex.name = "Forge-PieceID-" + pieceID.ToString();
			spriteTex.transform.localPosition = new Vector3(0, 0, -0.001f);
			spriteTex.GetComponent<tk2dSprite>().Collection.name = "SpriteCollection-" + pieceID.ToString();

			// The object is scaled so the longer texture side spans maxSize, capped at 2. For
			// maxSize 200, a 400x100 texture gives 0.5, and a 50x80 texture gives 2.5, capped to
			// 2.
			if (maxSize > 0)
			{
				Vector3 newLocalScale;
				if (pieceTexture.width>pieceTexture.height) {
					newLocalScale = new Vector3(maxSize/pieceTexture.width,maxSize/pieceTexture.width,0);
				} else {
					newLocalScale = new Vector3(maxSize/pieceTexture.height,maxSize/pieceTexture.height,0);
				}

				if (newLocalScale.x > 2)
					newLocalScale = new Vector3 (2.0f, 2.0f, 0.0f);

				gameObject.transform.localScale = newLocalScale;
			}
		
			jobDone = true;
		}

		public void SetPieceID(int id)
		{
			foreach (Transform child in gameObject.transform)
			{
				// destroy our collection if it has assets
				if (child.gameObject.GetComponent<tk2dSprite>().Collection != null)
				{
					Destroy(child.gameObject.GetComponent<tk2dSprite>().Collection.gameObject);
				}
				
				Destroy(child.gameObject);
			}
			
			jobDone = false;
			pieceTexture = null;
			isDownloaded = true;
			assetsToLoad = new List<LoadAssetFromBundle>();
			localAssetsToLoad = new List<int>();

			pieceID = id;
			localAssetsToLoad.Add(pieceID);
		}

		/// <summary>
		/// Sets maxSize before queuing. The one-argument overload keeps whatever maxSize was set
		/// last.
		/// </summary>
		public void SetPieceID(int id, float size)
		{
			maxSize = size;
			SetPieceID(id);
		}
	}
}
