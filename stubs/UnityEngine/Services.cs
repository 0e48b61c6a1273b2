// Stand-in for UnityEngine (Unity 4.x): Application, Input, SystemInfo, Debug, Time, PlayerPrefs, Resources, Caching,
// WWW (real HTTP through HttpClient) and WWWForm, headless; the host sets them up through EngineHost.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;

namespace UnityEngine
{
	public static class Application
	{
		// Both take effect at the end of the frame.
		public static void LoadLevel(string name) { EngineHost.nextScene = name; }
		public static AsyncOperation LoadLevelAsync(string name)
		{
			AsyncOperation op = new AsyncOperation();
			EngineHost.nextScene = name;
			EngineHost.loadOps.Add(op);
			return op;
		}
		public static void OpenURL(string url)
		{
			EngineHost.OpenedUrls.Add(url);
			EngineHost.Log("[Application.OpenURL] " + url);
		}
		public static void Quit()
		{
			EngineHost.QuitCalled = true;
			EngineHost.Log("[Application.Quit]");
		}
		/// <summary>
		/// Always reports a local network connection, unlike Unity, which reports the device's
		/// actual reachability.
		/// </summary>
		public static NetworkReachability internetReachability { get { return NetworkReachability.ReachableViaLocalAreaNetwork; } }
		// The web player's data path: empty off the web player.
		public static string srcValue { get { return ""; } }
	}

	public static class Input
	{
		public static bool GetKeyDown(KeyCode key) { return key == KeyCode.Escape && EngineHost.backDown; }
		public static Vector3 acceleration { get { return Vector3.zero; } }
	}

	public static class SystemInfo
	{
		public static string deviceUniqueIdentifier { get { return EngineHost.DeviceId; } }
		public static bool supportsAccelerometer { get { return false; } }
	}

	public static class Debug
	{
		public static void Log(object message) { EngineHost.Log(message == null ? "Null" : message.ToString()); }
		public static void LogError(object message) { EngineHost.Log("[Error] " + (message == null ? "Null" : message.ToString())); }
	}

	public static class Time
	{
		public static float deltaTime { get; internal set; }
	}

	public static class Caching
	{
		public static bool ready { get { return true; } }
	}

	// In memory; Save writes them to the file the host named, if any.
	public static class PlayerPrefs
	{
		internal static readonly Dictionary<string, object> values = new Dictionary<string, object>();
		internal static string file;

		public static int GetInt(string key) { object v; return values.TryGetValue(key, out v) && v is int ? (int)v : 0; }
		public static string GetString(string key) { object v; return values.TryGetValue(key, out v) && v is string ? (string)v : ""; }
		public static void SetInt(string key, int value) { values[key] = value; }
		public static void SetString(string key, string value) { values[key] = value; }
		public static void DeleteKey(string key) { values.Remove(key); }
		public static void DeleteAll() { values.Clear(); }
		/// <summary>
		/// Nothing is written unless the host named a file, whereas Unity always writes the
		/// preferences to disk.
		/// </summary>
		public static void Save() { if (file != null) File.WriteAllText(file, JsonSerializer.Serialize(values)); }
		internal static void Load()
		{
			values.Clear();
			// A missing or empty file is an empty store.
			if (!File.Exists(file) || File.ReadAllText(file).Trim() == "") return;
			foreach (KeyValuePair<string, JsonElement> kv in JsonSerializer.Deserialize<Dictionary<string, JsonElement>>(File.ReadAllText(file)))
				values[kv.Key] = kv.Value.ValueKind == JsonValueKind.Number ? (object)kv.Value.GetInt32() : kv.Value.GetString();
		}
	}

	// Text files come from the host's Resources folder; anything else is a blank placeholder.
	public static class Resources
	{
		internal static readonly Dictionary<string, Object> loaded = new Dictionary<string, Object>();

		public static Object Load(string path) { return Load(path, null); }
		public static Object Load(string path, Type systemTypeInstance)
		{
			string key = path + "|" + systemTypeInstance;
			Object found;
			if (!loaded.TryGetValue(key, out found)) loaded[key] = found = Find(path, systemTypeInstance);
			return found;
		}
		static Object Find(string path, Type type)
		{
			string dir = EngineHost.ResourcesPath == null ? null : Path.GetDirectoryName(Path.Combine(EngineHost.ResourcesPath, path));
			if (Directory.Exists(dir) && (type == null || type.IsAssignableFrom(typeof(TextAsset)))) {
				string file = Directory.GetFiles(dir, Path.GetFileName(path) + ".*").OrderBy(f => f).FirstOrDefault();
				if (file != null) return new TextAsset { name = Path.GetFileName(path), content = File.ReadAllText(file) };
			}
			if (type == null) {
				int slash = path.IndexOf('/');
				EngineHost.PlaceholderTypes.TryGetValue(slash < 0 ? "" : path.Substring(0, slash), out type);
			}
			return EngineHost.Placeholder(type, Path.GetFileName(path));
		}
		/// <summary>
		/// Already done when returned, whereas Unity frees the assets over later frames.
		/// </summary>
		public static AsyncOperation UnloadUnusedAssets() { return new AsyncOperation { isDone = true }; }
	}

	public class WWWForm
	{
		readonly StringBuilder fields = new StringBuilder();
		public void AddField(string fieldName, string value)
		{
			if (fields.Length > 0) fields.Append('&');
			fields.Append(WebUtility.UrlEncode(fieldName)).Append('=').Append(WebUtility.UrlEncode(value));
		}
		public byte[] data { get { return Encoding.UTF8.GetBytes(fields.ToString()); } }
	}

	// Real HTTP, started in the constructor. The answer is taken over only by the frame loop (Poll), so game code never
	// sees it arrive on another thread.
	public class WWW : IDisposable
	{
		static readonly HttpClient http = new HttpClient(new HttpClientHandler { UseCookies = false });
		internal Task task;
		byte[] gotBytes = new byte[0];
		string gotError;
		Dictionary<string, string> gotHeaders = new Dictionary<string, string>();
		bool bundle;

		public string url { get; private set; }
		public bool isDone { get; private set; }
		public string error { get; private set; }
		public byte[] bytes { get; private set; }
		public string text { get { return Encoding.UTF8.GetString(bytes); } }
		public Dictionary<string, string> responseHeaders { get; private set; }
		public ThreadPriority threadPriority { get; set; }
		/// <summary>
		/// Gives a new blank texture on each read, unlike Unity, which decodes the downloaded
		/// image.
		/// </summary>
		public Texture2D texture { get { return new Texture2D(); } }
		/// <summary>
		/// Any download that ended without error yields a bundle, whereas Unity gives null unless
		/// the bytes are an asset bundle.
		/// </summary>
		public AssetBundle assetBundle { get { return bundle || isDone && error == null ? new AssetBundle { name = url } : null; } }

		public WWW(string url) : this(url, null, null) { }
		public WWW(string url, byte[] postData, Dictionary<string, string> headers) : this(url, (Task)null)
		{
			task = Fetch(postData, headers);
		}
		// Headless: the bundle is a blank placeholder, there is nothing to download.
		public static WWW LoadFromCacheOrDownload(string url, int version)
		{
			return new WWW(url, Task.CompletedTask) { bundle = true };
		}
		WWW(string url, Task done)
		{
			this.url = url;
			bytes = new byte[0];
			responseHeaders = new Dictionary<string, string>();
			task = done;
			EngineHost.requests.Add(this);
		}
		/// <summary>
		/// Does nothing here, while Unity's Dispose aborts a download still in progress.
		/// </summary>
		public void Dispose() { }

		async Task Fetch(byte[] postData, Dictionary<string, string> headers)
		{
			try {
				HttpRequestMessage request = new HttpRequestMessage(postData == null ? HttpMethod.Get : HttpMethod.Post, url);
				if (postData != null) {
					request.Content = new ByteArrayContent(postData);
					request.Content.Headers.ContentType = new MediaTypeHeaderValue("application/x-www-form-urlencoded");
				}
				if (headers != null)
					foreach (KeyValuePair<string, string> h in headers)
						if (!request.Headers.TryAddWithoutValidation(h.Key, h.Value) && request.Content != null) {
							request.Content.Headers.Remove(h.Key);
							request.Content.Headers.TryAddWithoutValidation(h.Key, h.Value);
						}
				using (HttpResponseMessage response = await http.SendAsync(request).ConfigureAwait(false)) {
					gotBytes = await response.Content.ReadAsByteArrayAsync().ConfigureAwait(false);
					Dictionary<string, string> h = new Dictionary<string, string>();
					foreach (KeyValuePair<string, IEnumerable<string>> kv in response.Headers.Concat(response.Content.Headers))
						h[kv.Key.ToUpperInvariant()] = string.Join(", ", kv.Value);
					h["STATUS"] = "HTTP/" + response.Version + " " + (int)response.StatusCode + " " + response.ReasonPhrase;
					gotHeaders = h;
					if (!response.IsSuccessStatusCode) gotError = (int)response.StatusCode + " " + response.ReasonPhrase;
				}
			}
			catch (Exception e) {
				gotError = e.Message;
			}
		}

		// Called by the frame loop: true once the answer has been taken over.
		internal bool Poll()
		{
			if (!task.IsCompleted) return false;
			bytes = gotBytes;
			responseHeaders = gotHeaders;
			error = gotError;
			isDone = true;
			return true;
		}
	}
}

namespace UnityEngine.Cloud.Analytics
{
	public static class UnityAnalytics
	{
		public static void StartSDK(string projectId) { EngineHost.Log("[UnityAnalytics.StartSDK] " + projectId); }
	}
}
