// Stands in for SmartLocalization's LanguageManager: the texts of a language come from the text asset
// Resources/Localization/<language> (one "key=value" line per text); a language with no such file is not supported.
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;

public class LanguageManager : MonoBehaviour
{
	static LanguageManager instance;
	Dictionary<string, string> texts;

	public static LanguageManager Instance
	{
		get {
			if (!instance) {
				GameObject go = new GameObject("LanguageManager");
				DontDestroyOnLoad(go);
				instance = go.AddComponent<LanguageManager>();
			}
			return instance;
		}
	}

	public string language = "en";

	public void SetDefaultLanguage(string languageName) { ChangeLanguage(languageName); }

	public void ChangeLanguage(string languageName)
	{
		Dictionary<string, string> t = Load(languageName);
		if (t == null) return;
		language = languageName;
		texts = t;
	}

	public bool IsLanguageSupported(string languageName) { return Load(languageName) != null; }

	public string GetSystemLanguage() { return CultureInfo.CurrentCulture.TwoLetterISOLanguageName; }

	// A key with no text gives "".
	public string GetTextValue(string key)
	{
		if (texts == null) texts = Load(language) ?? new Dictionary<string, string>();
		string v;
		return texts.TryGetValue(key, out v) ? v : "";
	}

	static Dictionary<string, string> Load(string languageName)
	{
		TextAsset file = Resources.Load("Localization/" + languageName) as TextAsset;
		if (file == null) return null;
		Dictionary<string, string> t = new Dictionary<string, string>();
		foreach (string line in file.text.Split('\n')) {
			int eq = line.IndexOf('=');
			if (eq > 0) t[line.Substring(0, eq)] = line.Substring(eq + 1).TrimEnd('\r');
		}
		return t;
	}
}
