/*
 * On start, swaps the tk2d text mesh's font and scale for Vietnamese, Russian or simplified
 * Chinese, then replaces its text with the translation for translationKey. Other languages keep
 * the authored font and scale.
 */
using UnityEngine;

namespace TordaRo {
	public class TextLocalization : MonoBehaviour
	{

		public string translationKey;

		// Use this for initialization
		void Start ()
		{
			tk2dTextMesh txt = gameObject.GetComponent<tk2dTextMesh>();
			if(LanguageManager.Instance.language == "vi") {
				GameObject font = (GameObject) Resources.Load("font/Vietnamitedata");
				txt.font = font.GetComponent<tk2dFontData>();
				txt.scale = new Vector3((txt.scale.x*1.23f), (txt.scale.y*1.23f), txt.scale.z);
				// Line spacing is quartered only when it is non-zero, and Commit then rebuilds the
				// mesh with the new font and scale.
				if(txt.LineSpacing != 0) {
					txt.LineSpacing = txt.LineSpacing/4;
				}
				txt.Commit();
			} else if(LanguageManager.Instance.language == "ru") {
				GameObject font = (GameObject) Resources.Load("font/Russodata");
				txt.font = font.GetComponent<tk2dFontData>();
				txt.scale = new Vector3((txt.scale.x*(0.85f)), (txt.scale.y*(0.85f)), txt.scale.z);
				if(txt.LineSpacing != 0) {
					txt.LineSpacing = txt.LineSpacing/4;
				}
				txt.Commit();
			} else if(LanguageManager.Instance.language == "zh-CHS") {
				GameObject font = (GameObject) Resources.Load("font/Cinesedata");
				txt.font = font.GetComponent<tk2dFontData>();
				txt.scale = new Vector3((txt.scale.x*2.8f), (txt.scale.y*2.8f), txt.scale.z);
				if(txt.LineSpacing != 0) {
					txt.LineSpacing = txt.LineSpacing/4;
				}
				txt.Commit();
			}
			// With a null or empty key, the text keeps what was authored.
			if (txt != null && translationKey != null && translationKey.Length > 0) {
				txt.text = LanguageManager.Instance.GetTextValue (translationKey);
			}
		}
	}
}
