/*
 * Shows a short notification banner that slides down from above the screen and removes itself four
 * seconds later. Callers set the text and a type string, then call ShowPopup. The type picks both
 * the icon sprite and its tint. Active banners already carrying the popupPushNotifications tag
 * push the new banner's resting height lower, so several banners stack.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Holoville.HOTween;

public class PopupPushNotificationPrefab : MonoBehaviour {

	public tk2dTextMesh textPush;
	public tk2dSprite iconPush;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void SetTextPush(string text){
		this.textPush.text = text;
	}

	/// <summary>
	/// Any type not listed, including null, gets the message icon, and any type without its own
	/// colour gets a black tint.
	/// </summary>
	public void SetTypePush(string type) {
		if(type == "mission"){
			this.iconPush.SetSprite ("icon_kokoro_color");
		}else if(type == "forge"){
			this.iconPush.SetSprite ("icon_forge");
		}else if(type == "attack"){
			this.iconPush.SetSprite ("icon_fight");
		}else if(type == "charge"){
			this.iconPush.SetSprite ("icon-recharge2-empty");
		}else if(type == "error"){
			this.iconPush.SetSprite ("icon-alert");
		}else if(type == "tips"){
			this.iconPush.SetSprite ("icon-tips");
		}else if(type == "ok"){
			this.iconPush.SetSprite ("icon_ok");
		}else if(type == "facebook"){
			this.iconPush.SetSprite ("facebook");
		}else{
			this.iconPush.SetSprite ("icon_message");
		}

		if(type == "error"){
			this.iconPush.color = Color.red;
		}else if(type == "tips" || type == "facebook"){
			this.iconPush.color = Color.blue;
		}else if(type == "ok"){
			this.iconPush.color = Color.green;
		}else{
			this.iconPush.color = Color.black;
		

		}
	}

	public void ShowPopup() {

		GameObject[] Pushes = GameObject.FindGameObjectsWithTag ("popupPushNotifications");
		gameObject.transform.position = new Vector3 (0, 670, -9.1f);

		// Each tagged object found lowers the target by 90 units. With two found, py = 510 - 180 =
		// 330.
		float py = 510 - Pushes.Length * 90;

		gameObject.SetActive (true);
		// The banner survives a scene load, so the coroutine can still remove it after a scene
		// change.
		DontDestroyOnLoad (gameObject);


		// Move with animation
		HOTween.To(gameObject.transform, 0.6f, new TweenParms().Prop("position", new Vector3(0, py, -9.1f)));

		// wait 4 seconds... remove this popup
		StartCoroutine(ShowPopup_CR());
	}

	IEnumerator ShowPopup_CR() {
		yield return new WaitForSeconds(4);
		Destroy (this.gameObject);
	}
}
