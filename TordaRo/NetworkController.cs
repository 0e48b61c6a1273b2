/*
 * Sends GET and POST calls to the game API through Unity's WWW coroutines, which run on the
 * Manager singleton, and passes each response to the caller's success or error callback.
 * GetRequest and PostRequest show a loading popup and start a coroutine that builds headers and
 * waits for the response before RequestCompleted runs. On completion, the session cookie from
 * SET-COOKIE is saved into Manager.user.headers and PlayerPrefs, and later requests read it back
 * as AUTHCOOKIE. After the callback, headers go to phoneService and failed requests are turned
 * into popups by CheckForApiError. Static helpers download images into tk2d sprites and check
 * network reachability.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;
using SimpleJSON;

namespace TordaRo {
public class NetworkController {
	public static string API_URL = "https://api2.gameservice.example/api"; // url delle api
	/// <summary>
	/// Each GetRequest or PostRequest overwrites this, so it holds the full URL of the latest call
	/// on this instance.
	/// </summary>
	public string uri;
	public bool logRequest;

    // required function
	public Action<string> success = (r) => {
	};
	/// <summary>
	/// Both callbacks default to empty lambdas, so an unset callback does nothing. They are read
	/// when the response arrives, not when the request starts, so reassigning one while a call is
	/// pending changes who receives that response.
	/// </summary>
	public Action<string> error = (r) => {
	};
	/// <summary>
	/// RequestCompleted reads this again, so toggling it while a request is pending decides whether
	/// CloseLoading is called for that request.
	/// </summary>
	public bool showLoading = true;
	
	/**
	 * Richiesta GET
	 */
	public bool GetRequest(string url) {
		// Returns true as soon as the coroutine starts; the actual result arrives later through
		// success or error.
		this.uri = API_URL + url;
		if(showLoading)
			Singleton<Manager>.Instance.popup.ShowPopupLoading();
		if(logRequest)
		Debug.Log("GET: " + this.uri);
		// The coroutine runs on the Manager singleton because this class is not a MonoBehaviour
		// and cannot start coroutines itself.
		Singleton<Manager>.Instance.StartCoroutine(GetRequestWWW(this.uri));
		return true;
	}

	IEnumerator GetRequestWWW(string uri) {
		// Null post data makes WWW send a GET. The headers are built when the coroutine first
		// runs.
		WWW w = new WWW(uri, null, BuildRequestHeaders());
		yield return w;
		RequestCompleted(w);
	}

	/**
	 * Richiesta POST
	 */
	public bool PostRequest(string url, Dictionary<string,string> form) {
		this.uri = API_URL + url;
		if(showLoading)
			Singleton<Manager>.Instance.popup.ShowPopupLoading();
		if(logRequest)
		Debug.Log("POST: " + this.uri);
		Singleton<Manager>.Instance.StartCoroutine(PostRequestWWW(this.uri, form));
		return true;
	}

	public bool PostRequest(string url) {
		return PostRequest(url, null);
	}

	IEnumerator PostRequestWWW(string uri, Dictionary<string,string> formData) {
		WWWForm form = new WWWForm();
		if(formData != null) {
			foreach(KeyValuePair<string, string> kvp in formData) {
		    	form.AddField(kvp.Key, kvp.Value);
			}
		}else{
			// With no data the form still gets one field, so WWW receives non-null post data and
			// sends a POST rather than a GET.
			form.AddField("nodata", "nodata");
		}
		WWW w = new WWW(uri, form.data, BuildRequestHeaders());
		yield return w;
		RequestCompleted(w);
	}

	/// <summary>
	/// The steps run in a fixed order: close loading, call the callback, parse headers, then check
	/// for API errors. As a result, the caller's callback runs before any error popup or
	/// maintenance switch. statusCode appears only in log lines.
	/// </summary>
	void RequestCompleted(WWW www) {
		if (showLoading)
			Singleton<Manager>.Instance.popup.CloseLoading();

		string statusCode = "NO STATUS";
		if (www.responseHeaders.ContainsKey("STATUS"))
			statusCode = www.responseHeaders["STATUS"];

    	if (string.IsNullOrEmpty(www.error)) {
			if(logRequest)
			Debug.Log("WWW: " + www.url + " SUCCESS " + statusCode);
			// The cookie is stored before success runs, so a request started inside the callback
			// already sends the new session id.
			SaveWWWSessionId(www); // salvo l'headers della sessione
			if (www.text != null) {
				success(www.text);
      		} else {
				success(string.Empty);
      		}
		} else {
			// The error code lookup and the analytics event happen only when logRequest is set;
			// the error callback runs either way.
			if (logRequest) {
				string errorCode = string.Empty;
				if (www.responseHeaders.ContainsKey ("API_ERROR_CODE"))
					errorCode = "[" + www.responseHeaders["API_ERROR_CODE"] + "]";

				Debug.Log("WWW: " + www.url + " ERROR " + errorCode);
				GA.API.Error.NewEvent(GA_Error.SeverityType.debug, "WWW: " + www.url + " ERROR " + statusCode + " " + errorCode);
			}
			error(www.error);
    	}

		// parse dell'header della richiesta
		Singleton<Manager>.Instance.phoneService.ParseWWWHeaders(www.responseHeaders);

		// CheckForApiError - Controllo errori lanciati dalle api
		CheckForApiError(www);
	}

	/// <summary>
	/// If the user's header table has no non-empty Cookie, it is refilled from the "cookie"
	/// PlayerPrefs entry, which is empty when nothing was saved. AUTHCOOKIE then carries only the
	/// PHPSESSID value that GetSessionId extracts.
	/// </summary>
	public Dictionary<string, string> BuildRequestHeaders() {
		Dictionary<string,string> headers = new Dictionary<string, string>();
		
		if ((Singleton<Manager>.Instance.user.headers == null) || (Singleton<Manager>.Instance.user.headers.ContainsKey("Cookie") == false) || (((string)Singleton<Manager>.Instance.user.headers["Cookie"]).Length == 0))
		{
			if (Singleton<Manager>.Instance.user.headers == null)
				Singleton<Manager>.Instance.user.headers = new Hashtable();
			
			// This only writes Application.srcValue to the log and sets no cookie.
			ParseCookieForWebplayer();
			
			string emptyCookieString = PlayerPrefs.GetString ("cookie");
			Singleton<Manager>.Instance.user.headers["Cookie"] = emptyCookieString;
		}

		if (Singleton<Manager>.Instance.user.headers != null) {
			headers.Add("AUTHCOOKIE", GetSessionId());
		}

		headers.Add ("DC_APP_VERSION", Singleton<Manager>.Instance.version.ToString());
		headers.Add ("DC_API_VERSION", Singleton<Manager>.Instance.phoneService.API_VERSION.ToString());		
		headers.Add ("DC_IS_ANDROIDAPP", "true");
		
		
		return headers;
	}

	/// <summary>
	/// Splits SET-COOKIE on ';' and stops at the first segment that SaveWWWSessionIdHeader accepts.
	/// A response without that header leaves the stored session as it was.
	/// </summary>
	void SaveWWWSessionId(WWW w) {
		if (w.responseHeaders.ContainsKey("SET-COOKIE")) {
			char[] separatingChars = { ';' };
			string cookiesString = w.responseHeaders["SET-COOKIE"];
			string[] cookies = cookiesString.Split(separatingChars);
			for (int i = 0; i < cookies.Length; i++) {
				if (SaveWWWSessionIdHeader(cookies[i]))
					return;
			}
		}
	}
	
	/// <summary>
	/// Accepts a segment that starts with PHPSESSID in any case, for example "PHPSESSID=abc123". It
	/// rejects segments containing "deleted", so a cleared cookie does not replace the saved one.
	/// Returning true also ends the scan in SaveWWWSessionId.
	/// </summary>
	bool SaveWWWSessionIdHeader(string s) {
		if (string.IsNullOrEmpty(s))
			return false;
		if (s.Length < 9)
			return false;

		if (s.Substring (0, 9).ToLower ().Equals ("phpsessid")) {
			if (s.ToLower ().Contains ("deleted"))
				return false;
			if (Singleton<Manager>.Instance.user.headers == null)
				Singleton<Manager>.Instance.user.headers = new Hashtable();
			// Skips the write when the lower-cased segment equals the stored Cookie value.
			if ((Singleton<Manager>.Instance.user.headers["Cookie"] != null) && s.ToLower().Equals(Singleton<Manager>.Instance.user.headers["Cookie"])){
				return true;
			}
			// The whole segment, prefix included, is kept in PlayerPrefs so GetSessionId can
			// restore the session when the in-memory table is empty.
			PlayerPrefs.SetString("cookie",s);
			PlayerPrefs.Save();

			Singleton<Manager>.Instance.user.headers["Cookie"] = s;
			return true;
		}
		return false;
	}

	/// <summary>
	/// Substring(10) skips the nine letters plus '=', so "PHPSESSID=abc123" yields "abc123". The
	/// method returns an empty string when no segment starts with PHPSESSID.
	/// </summary>
	string GetSessionId() {
		if ((Singleton<Manager>.Instance.user.headers == null) || (Singleton<Manager>.Instance.user.headers.ContainsKey("Cookie") == false) || (((string)Singleton<Manager>.Instance.user.headers["Cookie"]).Length == 0)) {
			if (Singleton<Manager>.Instance.user.headers == null)
				Singleton<Manager>.Instance.user.headers = new Hashtable();

			string emptyCookieString = PlayerPrefs.GetString ("cookie");
			Singleton<Manager>.Instance.user.headers["Cookie"] = emptyCookieString;
		}

		if (Singleton<Manager>.Instance.user.headers != null) {
			char[] separatingChars = { ';' };
			string headerUser = Singleton<Manager>.Instance.user.headers["Cookie"].ToString ();
			string[] cookies = headerUser.Split(separatingChars);
			for (int i = 0; i < cookies.Length; i++) {
				if (string.IsNullOrEmpty (cookies [i]))
					continue;
				if (cookies [i].Length < 9)
					continue;
				
				if (cookies [i].Substring (0, 9).ToLower ().Equals ("phpsessid")) {
						return cookies [i].Substring (10);				
				}
			}
		}

		return string.Empty;
	}

	// controlla i possibili errori dalle api
	public bool CheckForApiError(WWW w) {
		if (string.IsNullOrEmpty(w.error))
			return false; // no errori

		// errore di rete!
		if (!w.responseHeaders.ContainsKey("API_ERROR_CODE")) { 
      		Singleton<Manager>.Instance.popup.ShowPopupPushNotification(LanguageManager.Instance.GetTextValue("Popup.notification.network.genericerror")+" [A04]", "error");
			return true;
		}

		// errori lanciati dall'api
		if (CheckErrorCode(w.responseHeaders["API_ERROR_CODE"]) == false) {
			// controllo se la versione dell'app non è uguale a quella scritta negli header
			if (w.responseHeaders.ContainsKey("API_VERSION")) { // API_VERSION
				// When CheckVersionUpdate returns true, maintenance and A03 handling are skipped.
				if (Singleton<Manager>.Instance.phoneService.CheckVersionUpdate(w.responseHeaders["API_VERSION"]))
					return true;
			}
			// maintenance mode
			if (w.responseHeaders.ContainsKey("API_MAINTENANCE")) { 
				if (w.responseHeaders["API_MAINTENANCE"] == "1") // maintenance_mode
					Singleton<Manager>.Instance.setMaintenanceMode();
			} else {
      			Singleton<Manager>.Instance.popup.ShowPopupPushNotification(LanguageManager.Instance.GetTextValue("Popup.notification.network.genericerror")+" [A03]", "error");
			}
			
		}

		return true;
	}

	// mostro popup errori api
	public bool CheckErrorCode(string api_error_code) {
		switch (api_error_code) {
			case "err100": // monete insufficenti
				Singleton<Manager>.Instance.popup.ShowPopupMoreCoins();
				break;
			case "err101": // cristalli insufficenti
				Singleton<Manager>.Instance.popup.ShowPopupMoreCrystals();
				break;
			case "err103": // energia insufficente
				Singleton<Manager>.Instance.popup.ShowPopupMoreEnergy();
				break;
			case "err110": // carte acquistate insufficenti
				Singleton<Manager>.Instance.popup.ShowPopupMoreCards();
				break;
			case "err202": // username già in uso
	      		Singleton<Manager>.Instance.popup.ShowPopupPushNotification(LanguageManager.Instance.GetTextValue("Popup.notification.network.usernameexist"), "error");
				break;
			case "err203": // username sbagliato
	      		Singleton<Manager>.Instance.popup.ShowPopupPushNotification(LanguageManager.Instance.GetTextValue("Popup.notification.network.usernamenotvalid"), "error");
				break;
			case "err204": // email no valida
	      		Singleton<Manager>.Instance.popup.ShowPopupPushNotification(LanguageManager.Instance.GetTextValue("Popup.notification.network.emailnotvalid"), "error");
				break;
			case "err301": // chiamata GET/POST senza parametri
	      		Singleton<Manager>.Instance.popup.ShowPopupPushNotification(LanguageManager.Instance.GetTextValue("Popup.notification.network.genericerror")+" [A01]", "error");
				break;
			case "err303": // params senza valori
	      		Singleton<Manager>.Instance.popup.ShowPopupPushNotification(LanguageManager.Instance.GetTextValue("Popup.notification.network.genericerror")+" [A02]", "error");
				break;
			case "err304": // no connessione
	      		Singleton<Manager>.Instance.popup.ShowPopupNoConnection();
				break;
			case "err305": // no due entry in update di carte differenti
				Singleton<Manager>.Instance.popup.ShowPopupMoreCards(); // popup generico anche se non genera il referral
				break;
			case "err502": // No connessione 2
				Singleton<Manager>.Instance.popup.ShowPopupNoConnection();
				break;
			case "err601": // No connessione 3
				Singleton<Manager>.Instance.popup.ShowPopupNoConnection();
				break;
			default:
				return false;
		}
		return true;
	}

	public static void DownloadImage (GameObject go, string url, Vector3 localScale) {
		Singleton<Manager>.Instance.DownloadImageWWW(go, url, localScale);
	}

	/// <summary>
	/// The sprite keeps the texture's own pixel size, without the 100-unit fit that setImageAvatar
	/// applies.
	/// </summary>
	public static void DownloadGenericImage (GameObject go, string url, Vector3 localScale) {
		Singleton<Manager>.Instance.StartCoroutineUtility(DownloadGenericImage_CR(go, url, localScale));
	}

	public static IEnumerator DownloadGenericImage_CR (GameObject go, string url, Vector3 localScale)
	{
		WWW www = new WWW (url);
		yield return www;

		if (!string.IsNullOrEmpty(www.error)) {		
			Debug.Log ("ERROR download GENERIC image: " + url);
			yield break;
		}
		Texture2D image = www.texture;
		
		tk2dSpriteCollectionSize sz2 = tk2dSpriteCollectionSize.ForTk2dCamera();
		GameObject imageSprite = tk2dSprite.CreateFromTexture (image, sz2, new Rect (0, 0, image.width, image.height), new Vector2 (image.width / 2, image.height / 2));
		
		// When go is null, the sprite stays where tk2d created it, with no name or parent set.
		if (go == null)
			yield break;

		imageSprite.name = "imageDownloaded-" + url;
		imageSprite.transform.parent = go.transform;
		imageSprite.transform.position = new Vector3(go.transform.position.x, go.transform.position.y, -0.001f);
		// Set after parenting, this overrides the world position assigned just before: the sprite
		// is centred on go and offset by -0.001 on z.
		imageSprite.transform.localPosition = new Vector3(0, 0, -0.001f);
		imageSprite.transform.rotation = go.transform.rotation; 
		imageSprite.transform.localScale = localScale;
	}

	public static IEnumerator DownloadImageWWW (GameObject go, string url, Vector3 localScale)
	{
		WWW www = new WWW (url);
		yield return www;
		
		if (!string.IsNullOrEmpty(www.error)) {		
			Debug.Log ("ERROR download image: " + url);
			yield break;
		}
		Texture2D image = www.texture;
		setImageAvatar (image, go, url, localScale);
	}

	/// <summary>
	/// Scales the sprite so any texture spans what a 100x100 one would at localScale. For example,
	/// a 200x50 image with localScale (1,1,1) gets (0.5, 2, 1).
	/// </summary>
	public static void setImageAvatar (Texture2D image, GameObject go, string url, Vector3 localScale) { 
		float imagePercentage_width = 100.0f;
		float imagePercentage_height = 100.0f;
		float ratio_width = ((float)imagePercentage_width / (float)image.width);
		float ratio_height = ((float)imagePercentage_height / (float)image.height);
		localScale.x = localScale.x * ratio_width;
		localScale.y = localScale.y * ratio_height;
		
		tk2dSpriteCollectionSize sz2 = tk2dSpriteCollectionSize.ForTk2dCamera();
		GameObject imageSprite = tk2dSprite.CreateFromTexture (image, sz2, new Rect (0, 0, image.width, image.height), new Vector2 (image.width / 2, image.height / 2));
		
		if (go == null)
			return;

		imageSprite.name = "imageDownloaded-" + url;
		imageSprite.transform.parent = go.transform;
		imageSprite.transform.position = new Vector3(go.transform.position.x, go.transform.position.y, -0.001f);
		imageSprite.transform.localPosition = new Vector3(0, 0, -0.001f);
		imageSprite.transform.rotation = go.transform.rotation; 
		imageSprite.transform.localScale = localScale;
	}

	public void ShowLoadingDuringRequest() {
		this.showLoading = true;
	}

	public void HideLoadingDuringRequest() {
		this.showLoading = false;
	}

	/// <summary>
	/// True only for carrier data or local network reachability; NotReachable also writes a log
	/// line.
	/// </summary>
	public static bool IsNetworkReachable() {
		if (Application.internetReachability.Equals (NetworkReachability.ReachableViaCarrierDataNetwork))
			return true;
		else if (Application.internetReachability.Equals (NetworkReachability.ReachableViaLocalAreaNetwork))
			return true;
		else if (Application.internetReachability.Equals (NetworkReachability.NotReachable)){
			Debug.Log("nessuna rete trovata");
			return false;
		}
		return false;
	}

	/// <summary>
	/// Logs an analytics error and shows a fixed English notice before returning false.
	/// </summary>
	public bool CheckConnection() {
		if(!NetworkController.IsNetworkReachable()) {
			GA.API.Error.NewEvent(GA_Error.SeverityType.error, "No network connection");
			Singleton<Manager>.Instance.popup.ShowPopupPushNotification("No network connection!", "error");
			return false;
		}
		return true;
	}

	public void ParseCookieForWebplayer() {
		Debug.Log (Application.srcValue);
	} 

}
}
