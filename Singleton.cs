using UnityEngine;

/// <summary>
/// Base of the game's single components (Manager, SupersonicEventsTracker). Instance is the live
/// one, else the one found in the scene, else a new GameObject holding T kept across scene loads.
/// </summary>
public class Singleton<T> : MonoBehaviour where T : MonoBehaviour {

	private static T instance;

	public static T Instance {
		get {
			if (instance == null) {
				instance = FindObjectOfType<T>();
				if (instance == null) {
					GameObject singleton = new GameObject(typeof(T).ToString());
					instance = singleton.AddComponent<T>();
					DontDestroyOnLoad(singleton);
				}
			}
			return instance;
		}
	}
}
