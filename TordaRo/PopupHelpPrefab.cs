/*
 * Shows a multi-step tutorial balloon for a named help entry. ConfigPopup reads that entry's
 * per-step arrays from TutorialConfig for the current step. SetupPopup_CR then lays out the
 * balloon, text, optional image, mentor character, button and highlight markers, waiting one frame
 * so the text can be measured. The button moves indexPopupSequence through the steps and closes
 * the help after the last one. A press anywhere outside the protected items also closes it and
 * resets the step. OnDisable resets the step as well, so each new showing starts at the first
 * step.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using SimpleJSON;

namespace TordaRo
{
		public class PopupHelpPrefab : MonoBehaviour
		{
				public tk2dTextMesh balloonText;
				public tk2dSlicedSprite balloon;
				/// <summary>
				/// Only y comes from the config; x stays 0, and z is forced to -0.02 in
				/// SetupPopup_CR.
				/// </summary>
				public Vector3 balloonPosition;
				/// <summary>
				/// x is the layout width used for word wrap and text offsets, and y is recalculated
				/// from the measured text at every step.
				/// </summary>
				public Vector2 balloonSize;
				
				public tk2dSprite imageBalloon;
		
				public tk2dSprite character;
				public GameObject backgroundCharacter;
				/// <summary>
				/// 0 hides the mentor; any value above 0 selects the sprite "balloon-character-"
				/// plus that id.
				/// </summary>
				public int characterBloodline;

				public tk2dUIItem button;
				public tk2dTextMesh buttonText;

				public string text = string.Empty;
				public string balloonImageSpriteName = string.Empty;
				public string buttonTextString;
				
				public GameObject blockTouch;
				public GameObject blockTouchCharacter;
				public Vector3 blockTouchPosition = new Vector3 (0f, -320f, -0.01f);
				public Vector3 blockTouchSize = new Vector3 (768f, 640f, 1f);
				
				public tk2dSprite marker;
				/// <summary>
				/// Each entry is x, y, width and height, and y is negated on placement. Creation
				/// stops at the first entry that does not have exactly four values.
				/// </summary>
				public int[][] markersData;
				private ArrayList markerObjects = new ArrayList();

				/// <summary>
				/// Zero-based index into the per-step config arrays; the last valid value is
				/// maxIndexPopupSequence.
				/// </summary>
				public int indexPopupSequence;
				public int maxIndexPopupSequence;

				private string popupName;
				private tk2dUIManager UIManager;

				void OnEnable ()
				{
						button.OnClick += buttonTouchOnClick;
						
						// Kept so touchDetected can read which item was pressed.
						UIManager = GameObject.FindObjectOfType<tk2dUIManager>();
						UIManager.OnAnyPress += touchDetected;
				}
		
				void Update ()
				{
				}
		
				void OnDisable ()
				{
						button.OnClick -= buttonTouchOnClick;
						
						tk2dUIManager.Instance.OnAnyPress -= touchDetected;
						
						indexPopupSequence = 0;
				}

				private void ConfigPopup (string name)
				{
						// The config holds character, text, image, button and position arrays
						// indexed by step, plus a marker table keyed by the step number as a
						// string.
						Hashtable popupConfig = (Hashtable)TutorialConfig.dcTutorialConfig [name];
			
						bool[] arrayBloodline = (bool[])popupConfig ["character"];
						string[] arrayText = (string[])popupConfig ["text"];
						string[] arrayImage = (string[])popupConfig ["image"];
						string[] arrayButton = (string[])popupConfig ["button"];
						int[] arrayPosition = (int[])popupConfig ["position"];
						
						Hashtable marker = (Hashtable)popupConfig ["marker"];
						// Each step needs a marker entry, and an empty array means that step has
						// no markers.
						int[][] markerPosition = (int[][])marker [indexPopupSequence.ToString ()];
						if(markerPosition.Length > 0)
						{
							markersData = (int[][])marker [indexPopupSequence.ToString ()];
						}else{
							markersData = null;
						}
			
						// The step count comes from the text array; for example, 3 texts give a
						// maximum index of 2.
						maxIndexPopupSequence = arrayText.Length - 1;		
			
						// A true value shows the mentor of the player's own bloodline.
						if (!arrayBloodline [indexPopupSequence]) {
								characterBloodline = 0;
						} else {
								characterBloodline = Singleton<Manager>.Instance.user.getFamilyId ();
						}
			
						// Localization keys are one-based, so step 0 looks up the key ending in
						// ".msg1". An empty result falls back to the config's own text.
						string txt  = LanguageManager.Instance.GetTextValue("Help." + name + ".msg" + (indexPopupSequence+1));
						if(txt.Length > 0)
						{
							text = txt;
						}else{
							text = arrayText [indexPopupSequence];
						}
						balloonImageSpriteName = arrayImage [indexPopupSequence];
						buttonTextString = LanguageManager.Instance.GetTextValue ("Help.btn." + arrayButton [indexPopupSequence]);
			
						balloonPosition = new Vector3 (0, (float)arrayPosition [indexPopupSequence], 0);
				}
		
				public void SetupPopup (string name)
				{ 
						StartCoroutine (SetupPopup_CR (name));
				}
		
				private IEnumerator SetupPopup_CR (string name)
				{
						popupName = name;
						
						ConfigPopup (name);
			
						balloonPosition.z = -0.02f;
						balloon.gameObject.transform.localPosition = balloonPosition;
			
						buttonText.text = buttonTextString.ToUpper ();
						text = text.ToUpper ();
			
						if (balloonImageSpriteName.Length > 0) {
								// With an image, wrapping leaves 120 plus half the image width;
								// for example, width 600 and an image 100 wide give 600 - 120 - 50
								// = 430. Without an image the margin is 60.
								balloonText.wordWrapWidth = (int)balloonSize.x - 120 - (int)(imageBalloon.GetBounds ().size.x / 2.0f);
								balloonText.text = text;
						} else {
								balloonText.wordWrapWidth = (int)balloonSize.x - 60;
								balloonText.text = text;
						}
			
						// Waits one frame so the text mesh holds the new text before it is
						// measured.
						yield return null;
						
						Bounds textBounds = balloonText.GetEstimatedMeshBoundsForString (text);
						// The height is the text height plus 120 of padding, and the sliced sprite
						// takes half of each size. For example, text 200 tall gives a height of
						// 320 and a dimension of 160.
						balloonSize.y = textBounds.size.y + 120f;
						balloon.dimensions = new Vector2 (balloonSize.x / 2f, balloonSize.y / 2f);
			
						blockTouchPosition = new Vector3 (balloonPosition.x, balloonPosition.y, -0.01f);
						blockTouch.gameObject.transform.localPosition = blockTouchPosition;
						BoxCollider bc = blockTouch.GetComponent<BoxCollider> ();
						// The blocker is centred on the balloon, 768 wide and 100 taller than it,
						// so presses on the balloon area hit the blocker.
						bc.size = new Vector3 (768f, balloonSize.y + 100f, 0f);
			
						if (balloonImageSpriteName.Length > 0) {
								imageBalloon.SetSprite (balloonImageSpriteName);
								imageBalloon.transform.localPosition = new Vector3 (-220, balloonPosition.y, -0.05f);
								imageBalloon.gameObject.SetActive (true);
			
								Vector3 textPosition = balloonPosition;
								// The text's left edge is shifted left from the balloon centre by
								// half the width minus 80, then right by half the image width. For
								// width 600 and an image 100 wide that is 300 - 80 - 50 = 170
								// left. The top sits 30 below the balloon's top edge.
								textPosition.x = textPosition.x - ((balloonSize.x / 2f - 80f) - (imageBalloon.GetBounds ().size.x / 2f));
								textPosition.y += balloonSize.y / 2f - 30f;
								textPosition.z = -0.04f;
								balloonText.transform.localPosition = textPosition;
						} else {						
								imageBalloon.gameObject.SetActive (false);
				
								Vector3 textPosition = balloonPosition;
								textPosition.x -= (balloonSize.x / 2f - 30f);
								textPosition.y += balloonSize.y / 2f - 30f;
								textPosition.z = -0.04f;
								balloonText.transform.localPosition = textPosition;
						}
			
						if (characterBloodline > 0) {
								character.gameObject.SetActive (true);
								backgroundCharacter.SetActive (true);
								blockTouchCharacter.SetActive (true);
								character.SetSprite ("balloon-character-" + characterBloodline);
								// With the mentor shown the button sits at a fixed spot; without
								// it, the button sits at the balloon's bottom edge,
								// balloonPosition.y minus the rounded half height.
								button.transform.localPosition = new Vector3 (251f, -586f, -0.09f);
						} else {
								character.gameObject.SetActive (false);
								backgroundCharacter.SetActive (false);
								blockTouchCharacter.SetActive (false);
								button.transform.localPosition = new Vector3 (251f, balloonPosition.y - (Mathf.Round (balloonSize.y / 2f)), -0.09f);
						}
						
						// Markers from the previous step are destroyed before this step's markers
						// are created.
						foreach (GameObject go in this.markerObjects) {
								Destroy (go);
						}
						
						if(markersData != null && markersData.Length > 0)
						{
								markerObjects = new ArrayList();
								for(int i = 0; i<markersData.Length; i++){
										int[] d = markersData[i];
										if(d.Length != 4){						
												break;
										}
										Vector3 pos = new Vector3(d[0], d[1] * -1, -0.01f);
										GameObject go = (GameObject) Instantiate(marker.gameObject, Vector3.zero, Quaternion.identity);
										go.transform.parent = this.gameObject.transform;
										go.transform.localPosition = pos;
										Vector3 size = go.GetComponent<tk2dSprite>().GetBounds().size;
										// Scale maps the template's bounds to the requested size;
										// for example, a template 32 wide and a width of 64 give
										// an x scale of 2.
										go.transform.localScale = new Vector3(d[2] / size.x, d[3] / size.y, 1f);
										go.SetActive(true);
										markerObjects.Add(go);
								}
					
						}
				}
				
				private void buttonTouchOnClick ()
				{
						indexPopupSequence ++;
						
						// Past the last step the index resets and the help closes; otherwise setup
						// runs again for the new step.
						if (indexPopupSequence > maxIndexPopupSequence) {
								indexPopupSequence = 0;
								Singleton<Manager>.Instance.popup.ClosePopupHelp ();
						} else {
								SetupPopup (popupName);
						}
				}

				private void touchDetected ()
				{
						// A press that hits no UI item closes the help.
						if (UIManager.PressedUIItem == null) {
								indexPopupSequence = 0;
								Singleton<Manager>.Instance.popup.ClosePopupHelp ();
								return;
						}
				
						GameObject pressedObject = UIManager.PressedUIItem.gameObject;
						if (pressedObject == null) {
								return;
						}

						// Presses on either blocker, the button, or an item whose parent is named
						// helpButton keep the help open. Any other item closes it.
						if (!pressedObject.Equals (blockTouch) && !pressedObject.Equals (blockTouchCharacter) && !pressedObject.Equals (button.gameObject) && pressedObject.transform.parent.name.CompareTo ("helpButton") != 0) {
								indexPopupSequence = 0;
								Singleton<Manager>.Instance.popup.ClosePopupHelp ();
						}
				}
        }
}
