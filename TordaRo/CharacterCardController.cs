/*
 * Builds a layered character out of piece sprites from a JSON list of piece ids. setCharacter is
 * the entry point. cleanObjectSmart drops children whose piece is no longer listed, getLayers
 * turns the JSON into coordinate rows sorted by layer value, and loadCharacterElements repositions
 * existing children or creates new sprites from textures the Manager singleton serves. The shared
 * layers array and the layerIndex counter tie these steps together. Once layerIndex reaches the
 * row count, CharacterDrawedCallback fades the pieces after the highlighted one and raises
 * characterDrawed. Children are found by their "PieceID-<id>" names, so that naming must match in
 * all these methods.
 */
using UnityEngine;
using SimpleJSON;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Collections;
using Holoville.HOTween;
using Holoville.HOTween.Plugins;

namespace TordaRo
{
	public class CharacterCardController : MonoBehaviour
	{

		/// <summary>
		/// Full piece id of the piece to pulse. CharacterDrawedCallback resets it to 0 after each
		/// draw, so a highlight lasts for one draw only.
		/// </summary>
		private int highlightPieceId = 0;
		/// <summary>
		/// Count of rows placed in the current draw, counting both reused and new sprites. The
		/// clean methods reset it, and it is compared with layers.Length to detect the end of a
		/// draw.
		/// </summary>
		private int layerIndex;
		private List<int> localAssetsToLoad = new List<int>();
		private RenderTexture Rt;
		private Texture2D characterTexture;
		private Tweener currentHighlightTween;
		public string sourcecode = string.Empty;
		private bool isDownloaded = true;
		private Color[] characterColor;
		/// <summary>
		/// Raised at the end of each draw, after fading. The empty delegate lets it be invoked with
		/// no subscriber.
		/// </summary>
		public Action characterDrawed = delegate {};
	
		/// <summary>
		/// Parent scale, captured on the first findElementLayer call and given to every new sprite.
		/// Both values stay non-zero afterwards, so the 1/k scale later set on the parent is never
		/// captured.
		/// </summary>
		private float localScaleX = 0;
		private float localScaleY = 0;
		/// <summary>
		/// Rows from getLayers: slot 0 holds the full piece id, slot 1 the layer value used for
		/// sorting and fading, and slots 2 and 3 the x and y offsets.
		/// </summary>
		private float[][] layers;
		private String newSourceCode = String.Empty;
		/// <summary>
		/// Factor applied to piece offsets; when a draw ends, the parent is scaled to 1/k, which is
		/// 2 for 0.5.
		/// </summary>
		private float k = 0.5f;
		public bool jobDone = true;

		private void Start()
		{
		}

		private void Update ()
		{

		}

		/// <summary>
		/// An empty string does nothing and keeps the current character. cleanObjectSmart must run
		/// while layers still holds the old rows, because it skips all removal when nothing has
		/// been drawn yet.
		/// </summary>
		public void setCharacter(string sc)
		{
			newSourceCode = sc;
			if (newSourceCode != String.Empty)
			{
				cleanObjectSmart(newSourceCode);
				sourcecode = newSourceCode;
				isDownloaded=true;
				newSourceCode = String.Empty;
				loadCharacterElements();
			}
		}

		/// <summary>
		/// Only the stored id changes here, and any running pulse stops. The tween is started only
		/// in drawCharacterElement, so the highlight appears when a later draw creates that piece's
		/// sprite.
		/// </summary>
		public void setHighlightPiece(int idPiece) {
			highlightPieceId = idPiece;

			if (currentHighlightTween!=null)
			{
				currentHighlightTween.Kill();
			}
		}

		/// <summary>
		/// When layers is null (a source of two characters or fewer), this returns without raising
		/// characterDrawed.
		/// </summary>
		private void loadCharacterElements()
		{

			layers = getLayers(sourcecode);
			if (layers == null)
			{
				return;
			}

			layerIndex= 0;
			for (var j = 0; j < layers.Length; j++)
			{
				if (layers[j]==null)
				{
					continue;
				}
				int assetName = (int)layers[j][0];

				bool pieceAlreadyCreated = false;
				// A child already named after the piece is reused: it only moves to its row's
				// depth and counts toward layerIndex, so drawCharacterElement can still tell when
				// the last new sprite completes the draw.
				foreach (Transform child in transform)
				{
					if (child.gameObject.name == "PieceID-" + assetName.ToString())
					{
						int layer = findElementLayer(assetName.ToString());
						layerIndex++;
						setElementPosition(child.gameObject,layer);
						pieceAlreadyCreated = true;
						break;
					}
				}

				if (pieceAlreadyCreated) continue;
				localAssetsToLoad.Add(assetName);
			}

			// With nothing to create and no bundle loader on the object, every row was reused, so
			// the draw completes at once.
			if (gameObject.GetComponents<LoadAssetFromBundle>().Length == 0 && localAssetsToLoad.Count == 0)
			{
				CharacterDrawedCallback();
				return;
			}


			if (localAssetsToLoad.Count>0)
			{
				// Walks the queue from the end so RemoveAt does not shift items still to visit.
				// Textures come synchronously from the Manager.
				for (int i = localAssetsToLoad.Count-1; i >= 0; i--)
				{
					int assetName = localAssetsToLoad[i];
					localAssetsToLoad.RemoveAt(i);

					Texture2D pieceTexture = Singleton<Manager>.Instance.getElementTexture2D(assetName);
					drawCharacterElement(pieceTexture,assetName.ToString());
				}
			}
		}

		/// <summary>
		/// Linear search for the first row whose id, compared as a string, equals assetName. With
		/// no match the result is layers.Length, which drawCharacterElement treats as not listed.
		/// </summary>
		private int findElementLayer(string assetName)
		{
			if (layers == null)
				return 0;
			
			if (localScaleX == 0 && localScaleY == 0)
			{
				localScaleX = gameObject.transform.localScale.x;
				localScaleY = gameObject.transform.localScale.y;
			}

			int layer = 0;
			for (layer = 0; layer < layers.Length; layer++)
			{
				int assetId = (int)layers[layer][0];
				if (assetId.ToString().CompareTo(assetName) == 0)
				{
					break;
				}
			}

			return layer;
		}

		/// <summary>
		/// The sprite is anchored at its lower-left corner, parented with the captured scale and
		/// named so later draws and cleanups can find it.
		/// </summary>
		private GameObject createAndAddSprite(Texture2D pieceTexture, string assetName, int layerIndex)
		{
			tk2dSpriteCollectionSize charSprite = tk2dSpriteCollectionSize.ForTk2dCamera();
			GameObject pieceSprite = tk2dSprite.CreateFromTexture(pieceTexture, charSprite, new Rect(0, 0, pieceTexture.width, pieceTexture.height), new Vector2(0, 0));
			pieceSprite.transform.parent = gameObject.transform;
			pieceSprite.transform.rotation = gameObject.transform.rotation;
			pieceSprite.transform.localScale = new Vector3(localScaleX, localScaleY, 1);
			pieceSprite.name = "PieceID-" + assetName;

			pieceSprite = setElementPosition(pieceSprite, layerIndex);
			
			return pieceSprite;
		}
	
		/// <summary>
		/// Places the sprite at (x * scaleX * k, -y * scaleY * k), so a larger stored y lies lower.
		/// Depth is -0.0001 times the row index plus one: row 0 gets z -0.0001 and row 3 gets
		/// -0.0004. The color is reset to white, which clears any earlier fade or tint.
		/// </summary>
		private GameObject setElementPosition(GameObject pieceSprite, int layerIndex)
		{
			int pieceId = (int)layers[layerIndex][0];

			float[] piece;
			// Table entries are stored either as float arrays or as int arrays. The int form is
			// copied into six floats.
			try {
				piece = (float[]) PiecesCoordinate.dcPiecesCoordinate[pieceId % 10000];
			} catch( InvalidCastException ) {
				int[] piece2 = (int[]) PiecesCoordinate.dcPiecesCoordinate[pieceId % 10000];
				piece = new float[] {piece2[0], piece2[1], piece2[2], piece2[3], piece2[4], piece2[5] };
			}

			float newScaleX = localScaleX;
			float newScaleY = localScaleY;

			float updatedX = piece[2] * newScaleX * k;
			float updatedY = -piece[3] * newScaleY * k;

			float z = -0.0001f +  (-0.0001f * layerIndex);

			pieceSprite.transform.localPosition = new Vector3(updatedX,updatedY,z);
			pieceSprite.GetComponent<tk2dSprite>().color = Color.white;

			return pieceSprite;
		}

		private void drawCharacterElement(Texture2D pieceTexture, String assetName)
		{

			int assetIndex = findElementLayer(assetName);

			if (assetIndex == layers.Length)
			{
				return;
			}

			if (layers[assetIndex] == null)
			{
				return;
			}

			GameObject pieceSprite =  createAndAddSprite(pieceTexture,assetName,assetIndex);

			layerIndex +=1;

			// The highlighted piece pulses forever: after a 0.5 s delay its color eases to black
			// over 0.8 s and back in a yoyo loop. Only one such tween is kept.
			if (highlightPieceId.ToString()==assetName)
			{
				tk2dSprite spriteComponent = pieceSprite.GetComponent<tk2dSprite>();
				if (currentHighlightTween!=null)
				{
					currentHighlightTween.Kill();
				}
				currentHighlightTween = HOTween.To(spriteComponent,0.8f,new TweenParms().Delay(0.5f).Loops(-1,LoopType.Yoyo).Prop("color",Color.black).Ease(EaseType.EaseInCubic));
			}
			
			
			// The draw ends when the count of placed rows reaches the row count.
			if (layerIndex >= layers.Length) 
			{
				CharacterDrawedCallback();
				gameObject.transform.localScale = new Vector3(1/k,1/k,1);
			}
		}

		/// <summary>
		/// Walks rows in sorted order and skips those whose layer value is in the fixed list. After
		/// the highlighted row is met, every later skipped-free row's sprite gets alpha 0.5, or 0.4
		/// for layer value 400. Example: values 300 (highlighted), 400, 450, 800 fade the 400 piece
		/// to 0.4 and the 450 piece to 0.5. If no row matches, or the highlighted row has a fixed
		/// value, nothing fades.
		/// </summary>
		private  void CharacterDrawedCallback()
		{
			bool firstTime = false;
			for (int j = 0; j < layers.Length; j++)
			{
				if (layers[j]==null)
				{
					continue;
				}
				int assetLayer = (int)layers[j][1];
				ArrayList fixedLayer = new ArrayList();
				fixedLayer.Add(800);
				fixedLayer.Add(820);
				fixedLayer.Add(350);
				fixedLayer.Add(250);
				fixedLayer.Add(200);
				fixedLayer.Add(150);
				fixedLayer.Add(840);
				fixedLayer.Add(830);
				fixedLayer.Add(699);
				fixedLayer.Add(599);
				fixedLayer.Add(549);
				fixedLayer.Add(499);
				fixedLayer.Add(1000);
				fixedLayer.Add(100);
				if (fixedLayer.Contains(assetLayer)) continue;

				int pieceId = (int)layers[j][0];

				if (pieceId == highlightPieceId)
				{
					firstTime = true;
				}
				else
				{
					float alpha = 0.5f;
					if (assetLayer == 400)
					{
						alpha = 0.4f;
					}
					if (!firstTime) continue;
					foreach (Transform child in transform)
					{
						if (child.gameObject.name == "PieceID-" + pieceId.ToString())
						{
							Color currentColor = child.gameObject.GetComponent<tk2dSprite>().color;
							child.gameObject.GetComponent<tk2dSprite>().color = new Color(currentColor.r, currentColor.g, currentColor.b, alpha);
							break;
						}
					}
				}
			}
			highlightPieceId = 0;
			characterDrawed();
		}

		/// <summary>
		/// Full reset: removes every bundle loader and every child, along with the sprite
		/// collection GameObject that CreateFromTexture made for it. Unlike cleanObjectSmart, it
		/// leaves layers and any running tween unchanged.
		/// </summary>
		public void cleanObject()
		{
			Component[] components = gameObject.GetComponents <LoadAssetFromBundle>();
			
			foreach (Component component in components) {
				Destroy(component);
			}
			
			layerIndex = 0;
			localAssetsToLoad = new List<int>();
			
			foreach (Transform child in transform)
			{
				// destroy our collection if it has assets
				if (child.gameObject.GetComponent<tk2dSprite>().Collection != null)
				{
					Destroy(child.gameObject.GetComponent<tk2dSprite>().Collection.gameObject);
				}
				Destroy(child.gameObject);
			}
		}

		/// <summary>
		/// Restart before Kill puts the tweened sprite back at its start color rather than leaving
		/// it mid-pulse. When layers is null, nothing is destroyed. Otherwise layers takes the new
		/// rows, and only children absent from them are destroyed; a source that parses to null
		/// destroys every child.
		/// </summary>
		public void cleanObjectSmart(string sourcecode)
		{
			if (currentHighlightTween != null)
			{
				currentHighlightTween.Restart();
				currentHighlightTween.Kill();
			}
			layerIndex = 0;
			localAssetsToLoad = new List<int>();
			
			if (layers == null)
				return;

			layers = getLayers(sourcecode);
			
			foreach (Transform child in transform)
			{
				bool exists = false;
				if (layers!=null)
				{
					for (var j = 0; j < layers.Length; j++)
					{
						if (layers[j]==null)
						{
							continue;
						}
						int pieceId = (int)layers[j][0];
						if (child.gameObject.name == "PieceID-" + pieceId.ToString())
						{
							exists = true;
							break;
						}
					}
				}
				if (!exists)
				{
					// destroy our collection if it has assets
					if (child.gameObject.GetComponent<tk2dSprite>().Collection != null)
					{
						Destroy(child.gameObject.GetComponent<tk2dSprite>().Collection.gameObject);
					}
					
					Destroy(child.gameObject);
				}
			}
		}

		/// <summary>
		/// Parses a JSON array whose entries hold a piece id at index 0. Coordinates come from
		/// PiecesCoordinate keyed by id mod 10000, so id 10350 reads key 350. Slot 0 is then
		/// overwritten with the full id. A string of two characters or fewer, such as "[]", gives
		/// null.
		/// </summary>
		private float[][] getLayers(string sourcecode)
		{
			if (sourcecode == null || sourcecode.Length <= 2)
				return null;

			var fullLayers = JSON.Parse(sourcecode);

			float[][] layers = new float[fullLayers.Count][];
			for (var i = 0; i < fullLayers.Count; i++)
			{
				int pieceId = fullLayers[i][0].AsInt;

				try {
					layers[i] = (float[]) PiecesCoordinate.dcPiecesCoordinate[pieceId % 10000];
				} catch( InvalidCastException ) {
					int[] layers2 = (int[]) PiecesCoordinate.dcPiecesCoordinate[pieceId % 10000];
					layers[i] = new float[] {layers2[0], layers2[1], layers2[2], layers2[3], layers2[4], layers2[5] };
				}

				layers[i][0] = pieceId;

			}

			// Sorts rows by slot 1, the layer value, in ascending order. A null row compares equal
			// to everything.
			Array.Sort<float[]>(layers, delegate(float[] e1, float[] e2) 
			                    { 
				if (e1 == null)
					return 0;
				if (e2 == null)
					return 0;
				if (e1[1] > e2[1])
				{
					return 1; 
				}
				else if (e1[1] < e2[1])
				{
					return -1; 
				}
				return 0;
			} );

			return layers;
		}
	}
}
