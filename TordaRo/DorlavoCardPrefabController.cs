using UnityEngine;
using SimpleJSON;
using System;

namespace TordaRo
{
	/// <summary>
	/// Card face. Update builds the face only once, when both the texture and the Dorlavo are set,
	/// and jobDone blocks any rebuild.
	/// </summary>
	public class DorlavoCardPrefabController : MonoBehaviour
	{
		// Elements for the card
		public GameObject cardName;
		public GameObject techValue;
		public GameObject techIcon;
		public GameObject level;
		public GameObject cardImage;
		public GameObject techLabel;
		public GameObject skillLabel;
		public GameObject skillValue;
		public GameObject currentImage;
		public GameObject cover;

		// Control
		Texture2D pieceTexture;
		public bool jobDone = false;

		public Dorlavo dorlavo = null;

		private Color defenceColor = new Color(103f/255f, 179f/255f, 45f/255f, 1);
		private Color attackColor = new Color(174f/255f, 24f/255f, 22f/255f, 1);


		private void Update ()
		{
			if(pieceTexture == null)
				return;

			if (jobDone) return;
			
			if (!jobDone )
			{
				cover.SetActive(true);
			}

			if (dorlavo == null)
				return;
			
			// Removes the previous card image and its sprite collection so they don't pile up when
			// a card is reused.
			if (currentImage != null)
			{
				Destroy(gameObject.GetComponent<LoadAssetFromBundle>());
				
				// destroy our collection if it has assets
				if (currentImage.gameObject.GetComponent<tk2dSprite>().Collection != null)
				{
					Destroy(currentImage.gameObject.GetComponent<tk2dSprite>().Collection.gameObject);
				}
				Destroy(currentImage);
			}

			jobDone = true;

			// Write name of Card
			cardName.GetComponent<tk2dTextMesh>().text = dorlavo.name.ToUpper();

			// Write technique value/skill value
			techValue.GetComponent<tk2dTextMesh>().text = "+ " + dorlavo.techniqueValue.ToString() ;
			
			// Technique text (attack/defense)
			string skillValueText = string.Empty;
			if (dorlavo.skillValue > 0)
			{
				skillValueText+="+";
			}
			skillValueText += dorlavo.skillValue.ToString();

			// Any type other than "a" is shown as defence.
			if (dorlavo.type == "a")
			{
				skillValueText += " " + LanguageManager.Instance.GetTextValue("Prefab.dorlavoCard.attack");
				techLabel.GetComponent<tk2dSprite>().color = attackColor;
				skillLabel.GetComponent<tk2dSprite>().color = attackColor;
			} else {
				skillValueText += "  " + LanguageManager.Instance.GetTextValue("Prefab.dorlavoCard.defense");
				techLabel.GetComponent<tk2dSprite>().color = defenceColor;
				skillLabel.GetComponent<tk2dSprite>().color = defenceColor;
			}
			skillValue.GetComponent<tk2dTextMesh>().text = skillValueText;


			// Technique Icon
			techIcon.GetComponent<tk2dSprite>().SetSprite("technique" + dorlavo.technique.ToString());


			// Level
			if (dorlavo.level>0)
			{
				level.GetComponent<tk2dSprite>().SetSprite("level-number-" + dorlavo.level.ToString());
			}

			// Image
			tk2dSpriteCollectionSize charSprite = tk2dSpriteCollectionSize.ForTk2dCamera();
			GameObject spriteTex = tk2dSprite.CreateFromTexture(pieceTexture, charSprite, new Rect(0, 0, pieceTexture.width, pieceTexture.height), new Vector2(pieceTexture.width/2, pieceTexture.height/2));
			spriteTex.transform.parent = cardImage.transform;
			spriteTex.transform.rotation = cardImage.transform.rotation;
			// The image is scaled to three times cardImage's own scale.
			spriteTex.transform.localScale = new Vector3(cardImage.transform.localScale.x * 3, cardImage.transform.localScale.y * 3, cardImage.transform.localScale.z);
			spriteTex.transform.localPosition = new Vector3(0, 0, -0.001f);

			// Store in the local variable
			currentImage = spriteTex;


			// Remove the Cover
			cover.SetActive(false);

		}

		/// <summary>
		/// Shows the cover until Update has built the new face. A null card leaves the cover
		/// showing.
		/// </summary>
		public void setDorlavoCard(Dorlavo dc)
		{
			cover.SetActive(true);
			pieceTexture = null;
			jobDone = false;
			dorlavo = dc;
			if (dorlavo != null)
			{
				loadDorlavoCardImage();	
			}
		}
	
		private void loadDorlavoCardImage()
		{
			string cardImage = "dorlavo-card-image-" + dorlavo.image.ToString();
			// Loads the texture from Resources at "d/dorlavo-card-image-<image>". If no such
			// texture exists the result is null and the card is never built.
			pieceTexture = Resources.Load("d/" + cardImage) as Texture2D;
		}
		
		public void RemoveCover()
		{
			cover.SetActive(false);
		}

		public void EnableDragAndDrop()
		{
			gameObject.GetComponent<tk2dUIDragItem>().enabled = true;
		}

		public void DisableDragAndDrop()
		{
			gameObject.GetComponent<tk2dUIDragItem>().enabled = false;
		}
	}
}
