/*
 * Hides the text at start, then shows it after two seconds. Two seconds later it deactivates this
 * whole object.
 */
using UnityEngine;
using System.Collections;

public class VideoController : MonoBehaviour
{
	private bool hideLogoStart;
	public tk2dTextMesh presentsText;
	// Use this for initialization
	void Start ()
	{
		presentsText.gameObject.SetActive(false);
	}
	
	// Update is called once per frame
	void Update ()
	{
		// The flag starts the coroutine once, on the first frame.
		if (!hideLogoStart) {
			hideLogoStart = true;
			StartCoroutine(HideVideo());
		}
	}
	
	IEnumerator HideVideo() {
		yield return new WaitForSeconds(2f);
		presentsText.gameObject.SetActive(true);
		yield return new WaitForSeconds(2f);
		gameObject.SetActive(false);
	}
}
