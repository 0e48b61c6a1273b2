/*
 * Central singleton that creates and holds the game's controller components, tracks scene
 * navigation and keeps app-wide state. Awake attaches every controller through GetOrAddComponent,
 * then sets up localization and the texture cache, so other classes reach controllers through
 * Singleton<Manager>.Instance. The class also restarts into MainScene after a long pause and
 * derives asset bundle names from piece ids. It caches piece textures loaded from Resources and
 * decides when to fetch a promotion and show its popup, keeping timestamps in PlayerPrefs.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using SimpleJSON;
using UnityEngine.Cloud.Analytics;

namespace TordaRo
{
	public class Manager : Singleton<Manager>
	{
		// Unity Analytics Project id (see platform docs)
		private const string UnityAnalyticsProjectId = "YOUR_UNITY_ANALYTICS_PROJECT_ID";
		
		/// <summary>
		/// Part of the string built by GetSupportUserInfo.
		/// </summary>
		public string version = "4.2.3";
		/// <summary>
		/// Path segment inserted into GetBaseUrlBundle.
		/// </summary>
		public string bundleFolder = "bundle451";
		public bool firstRun = true;
		public bool premiumVersion = false;
		
		/// <summary>
		/// LoadSceneAsync overwrites this, and ReloadCurrentSceneAsync loads whatever it holds.
		/// </summary>
		public string nextScene = "MainScene";
		/// <summary>
		/// While this stays empty, LoadPreviusSceneAsync does nothing.
		/// </summary>
		public string previousScene = string.Empty;
		public string section = string.Empty;

		public PieceEconomyController economy;
		public UserController user;
		public DashboardController dashboard;
		public DeckController deck;
		public LeaderboardController leaderboard;
		public FightPVPController fightPvP;
		public FightAmbushController fightAmbush;
		public MarketController market;
		public PopupController popup;
		public SocialController social;
		public FortumoController fortumo;
		public AndroidService phoneService;
		public AdsController adsController;
		public GameFunctionality gameFunctionality;
		public MediaManager media;
		public RatingManager rating;

		public bool backButtonPressedFlag = false;
		public bool maintenanceMode = false;

		/// <summary>
		/// Local time of the last pause; OnApplicationPause compares it with the resume time.
		/// </summary>
		public DateTime pausedApplicationTime;

		protected Manager()
		{
		}
		
		private void Awake()
		{
			Debug.Log(SystemInfo.deviceUniqueIdentifier);
			economy = Singleton<Manager>.Instance.GetOrAddComponent<PieceEconomyController> ();
			user = Singleton<Manager>.Instance.GetOrAddComponent<UserController> ();
			dashboard = Singleton<Manager>.Instance.GetOrAddComponent<DashboardController> ();
			deck = Singleton<Manager>.Instance.GetOrAddComponent<DeckController> ();
			leaderboard = Singleton<Manager>.Instance.GetOrAddComponent<LeaderboardController> ();
			fightPvP = Singleton<Manager>.Instance.GetOrAddComponent<FightPVPController> ();
			fightAmbush = Singleton<Manager>.Instance.GetOrAddComponent<FightAmbushController> ();
			market = Singleton<Manager>.Instance.GetOrAddComponent<MarketController> ();
			popup = Singleton<Manager>.Instance.GetOrAddComponent<PopupController> ();
			social = Singleton<Manager>.Instance.GetOrAddComponent<SocialController> ();
			fortumo = Singleton<Manager>.Instance.GetOrAddComponent<FortumoController> ();
			adsController = Singleton<Manager>.Instance.GetOrAddComponent<AdsController> ();
			phoneService = Singleton<Manager>.Instance.GetOrAddComponent<AndroidService> ();
			gameFunctionality = Singleton<Manager>.Instance.GetOrAddComponent<GameFunctionality> ();
			media = Singleton<Manager>.Instance.GetOrAddComponent<MediaManager>();
			rating = Singleton<Manager>.Instance.GetOrAddComponent<RatingManager>();

			CheckAndSetupLocalization ();
			// The cache must be created here because getElementTexture2D and resetCacheElements
			// use it without a null check.
			initCacheElements ();
		}
		
		private void Start()
		{
			// Kick off the Analytics SDK with your Project id.
			UnityAnalytics.StartSDK(UnityAnalyticsProjectId);
		}
		
		/// <summary>
		/// Runs each time the component is enabled; deleting a key that is absent has no effect.
		/// </summary>
		void OnEnable()
		{
			// delete useless key
			PlayerPrefs.DeleteKey ("profile");
			PlayerPrefs.DeleteKey ("signupId");
		}
		
		void OnApplicationPause(bool paused)
		{
			if (paused)
			{
				pausedApplicationTime = DateTime.Now;
			}
			else
			{
				// The elapsed time is truncated to whole seconds. A resume 301 seconds after the
				// pause gives 301 and restarts; 300 does not.
				int second = (int)DateTime.Now.Subtract(pausedApplicationTime).TotalSeconds;

				if(second > 300)
				{
					popup.ShowPopupPushNotification("Restarting: paused for more than 300 seconds", "default");

					// The old textures are cleared before a new dictionary is created, so the
					// reloaded MainScene starts with an empty cache.
					resetCacheElements();
					initCacheElements();
					
					LoadSceneAsync("MainScene");
				}
			}
		}

		/// <summary>
		/// Returns true only on the first call while this Manager lives, and false on every later
		/// call.
		/// </summary>
		public bool isFirstRun()
		{
			if(firstRun)
			{
				firstRun = false;
				return true;
			}
			return false;
		}
		
		public void SetPreviusScene(string name)
		{
			previousScene = name;
		}

		public void SetSection(string name)
		{
			section = name;
		}
		
		/// <summary>
		/// After loading, previousScene becomes "MainScene", so a second call goes to MainScene
		/// instead of doing nothing.
		/// </summary>
		public void LoadPreviusSceneAsync()
		{
			if(previousScene.Length > 0)
			{
				// load previous scene
				LoadSceneAsync( previousScene );

				// reset previous
				previousScene = "MainScene";
			}
		}
		
		public void ReloadCurrentSceneAsync()
		{
			// Unlike LoadSceneAsync, this path waits for the load to finish and then closes the
			// loading popup.
			StartCoroutine(Routine_LoadSceneAsync());
		}
		
		public void LoadSceneAsync(string name)
		{
			nextScene = name;

			// The async operation is not awaited, so this method returns at once.
			Application.LoadLevelAsync (nextScene);
		}
		
		IEnumerator Routine_LoadSceneAsync()
		{
			yield return new WaitForSeconds (0.1f);
			
			yield return Application.LoadLevelAsync (nextScene);
			
			yield return new WaitForSeconds (0.2f);
			
			// close any loading
			popup.CloseLoading ();
		}

		public void HideTopBar()
		{
			GameObject objectTopBar = GameObject.Find ("TopBar");
			// Does nothing when no active object named TopBar exists.
			if(objectTopBar)
			{
				objectTopBar.SetActive (false);
			}
		}

		public void ShowTopBar()
		{
			GameObject objectTopBar = GameObject.Find ("TopBar");
			if(objectTopBar)
			{
				objectTopBar.SetActive (true);
			}
		}

		public void SetBackButtonPressed(bool value)
		{
			backButtonPressedFlag = value;
		}

		public bool BackButtonPressed()
		{
			// Unity reports the Android back key as Escape. The flag stays set until
			// SetBackButtonPressed(false) is called.
			return Input.GetKeyDown(KeyCode.Escape) || backButtonPressedFlag;
		}

		/// <summary>
		/// A saved language takes precedence. If none is saved, the system language is used when it
		/// is supported. Otherwise the default "en" stays in effect.
		/// </summary>
		public void CheckAndSetupLocalization(){

			LanguageManager.Instance.SetDefaultLanguage ("en");
			if (PlayerPrefs.GetString ("ApplicationLanguage").Length > 0) {
				LanguageManager.Instance.ChangeLanguage (PlayerPrefs.GetString ("ApplicationLanguage"));
			} else if (LanguageManager.Instance.IsLanguageSupported (LanguageManager.Instance.GetSystemLanguage ())) {
				LanguageManager.Instance.ChangeLanguage (LanguageManager.Instance.GetSystemLanguage ());
			}
			Debug.Log ("System language: " + LanguageManager.Instance.GetSystemLanguage() + " | Current language: " + LanguageManager.Instance.language);
		}
		
		public void ChangeLanguageTo(string language){
			
			// Returning early when the language is already active avoids rewriting PlayerPrefs.
			if (LanguageManager.Instance.language == language) {
				return;
			}
			LanguageManager.Instance.ChangeLanguage (language);
			PlayerPrefs.SetString ("ApplicationLanguage", language);
			PlayerPrefs.Save();
		}
		
		public void setMaintenanceMode(){
			Singleton<Manager>.Instance.maintenanceMode = true;
			
			Application.LoadLevel("MainScene");
		}
		
		public void UpdateUserCounter(string param){
			Singleton<Manager>.Instance.user.UpdateCounters ();
		}

		public string GetBaseUrlBundle()
		{
            return "http://content-cdn.example/" + bundleFolder + "/android_";
		}

		public string GetElementBundleName(int pieceID)
		{
			return GetElementBundleId(pieceID) + ".unity3d";
		}
		
		/// <summary>
		/// Each bundle holds 50 piece ids: ids 0 to 49 map to 1, 50 maps to 2, and 123 maps to 3,
		/// which gives "3.unity3d".
		/// </summary>
		public int GetElementBundleId(int pieceID)
		{
			return (pieceID/50) + 1;
		}

		/// <summary>
		/// While the download popup exists, it is moved to z -9.5 and the method returns false;
		/// once the popup is gone, it returns true.
		/// </summary>
		public bool CheckAssetBundleDownloadCompleted()
		{
			GameObject DownloadingContentPopup = GameObject.Find ("DownloadingContentPopup");
			if (DownloadingContentPopup != null) {
				DownloadingContentPopup.transform.position = new Vector3(DownloadingContentPopup.transform.position.x,DownloadingContentPopup.transform.position.y,-9.5f);
				return false;
			}
			return true;
			
		}
		
		public void DownloadImageWWW(GameObject go, string url, Vector3 localScale)
		{
			// This overload runs as a coroutine on the Manager, while DownloadGenericImageWWW
			// calls NetworkController directly.
			StartCoroutine (NetworkController.DownloadImageWWW (go, url, localScale));
		}

		public void DownloadGenericImageWWW(GameObject go, string url, Vector3 localScale)
		{
			NetworkController.DownloadGenericImage (go, url, localScale);
		}

		/* caching elements */
		private Dictionary<int, Texture2D> cacheElements;

		public void initCacheElements ()
		{
			cacheElements = new Dictionary<int, Texture2D>();
		}

		public void resetCacheElements ()
		{
			cacheElements.Clear ();
		}

		/// <summary>
		/// On a cache miss the texture is loaded from Resources under "e/&lt;id&gt;" and stored. A
		/// null result is stored too, so later calls return null without trying to load it again.
		/// </summary>
		public Texture2D getElementTexture2D (int idPiece)
		{
			if(cacheElements.ContainsKey(idPiece))
			{
				return cacheElements[idPiece];
			}
			cacheElements[idPiece] = (Texture2D)Resources.Load ("e/" + idPiece, typeof(Texture2D));
			return cacheElements[idPiece];
		}

		/* ad */
		public bool CheckAdMessage()
		{
			// The stored value is the next time a fetch is allowed, written by
			// HandleLastAdMessage. A fetch starts when that value is missing or unparseable, when
			// nextDailyRewardTime cannot be parsed, or when the stored time has passed. The method
			// returns true whenever a fetch starts.
			string lastAdTimestamp = PlayerPrefs.GetString("last-ad-check-message-timestamp");
			
			if(lastAdTimestamp.Length <= 0)
			{
				GetAdMessage();
				return true;
			}
			
			DateTime nextDailyRewardTime;
			if(!DateTime.TryParse(PlayerPrefs.GetString("nextDailyRewardTime"), out nextDailyRewardTime))
			{
				GetAdMessage();
				return true;
			}
			DateTime lastAdTime;
			if(!DateTime.TryParse(lastAdTimestamp, out lastAdTime) || DateTime.Now.CompareTo( lastAdTime ) > 0)
			{
				GetAdMessage();
				return true;
			}
			
			return false;
		}
		
		private void GetAdMessage()
		{
			string url = "/promotion";
						
			NetworkController conn = new NetworkController ();
			conn.HideLoadingDuringRequest();
            
			conn.error += (string r) => 
			{
				Debug.Log("AD MESSAGE - ERROR " + r);
			};
			
			conn.success += (string r) => 
			{
				// The raw response is saved before it is parsed.
				PlayerPrefs.SetString("last-ad-data", r);
				
				JSONNode dataJson = JSON.Parse (r);
				
				HandleLastAdMessage(dataJson);
			};
			
			conn.GetRequest (url);
		}
				
		public void HandleLastAdMessage(JSONNode data, bool clickDashboardBanner = false)
		{
			string specialPopup = data["specialPopup"].Value;
			string code = data["code"].Value;
			
			// A dashboard banner click reads the alternative keys instead.
			if(clickDashboardBanner)
			{
				specialPopup = data["specialPopup-dashboard"].Value;
				code = data["code-dashboard"].Value;
			}
			
			// When a popup is already open, nothing is shown and no timestamp is written, so the
			// next CheckAdMessage fetches again.
			if(Singleton<Manager>.Instance.popup.isPopupOpened()) return;

			switch(specialPopup)
			{
				case "gold_account":
					int showAgainAfter = data["showAgainAfter"].AsInt;
					// Only gold_account sets the next-check time: now plus showAgainAfter seconds.
					// For example, 3600 delays the next fetch by an hour. The market and default
					// branches leave it unchanged.
					PlayerPrefs.SetString("last-ad-check-message-timestamp", DateTime.Now.AddSeconds(showAgainAfter).ToString() );
					PlayerPrefs.Save();
					GA.API.Design.NewEvent("Promotion:" + code + ":impression");
					popup.ShowPopupBuyGoldAccount(data, clickDashboardBanner);
					break;
				case "market":
					popup.ShowPopupMarketPromo(data, clickDashboardBanner);
					break;
				default:
					popup.ShowPopupPromo(data, clickDashboardBanner);
					break;
			}
		}

		public string GetSupportUserInfo()
		{
			string userID = Singleton<Manager>.Instance.user.getUserId().ToString();
			string UA_type = string.Empty;
	
            UA_type = "ANDROID";
			
			// Produces "ANDROID#<userId>#<deviceId>#<version>".
			return UA_type + "#" + userID + "#" + SystemInfo.deviceUniqueIdentifier + "#" + Singleton<Manager>.Instance.version;
		}

		/// <summary>
		/// Lets callers that have no MonoBehaviour of their own run a coroutine on the Manager.
		/// </summary>
		public void StartCoroutineUtility(IEnumerator routine)
		{
			StartCoroutine(routine);
		}
	}
}
