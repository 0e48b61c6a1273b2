/*
 * Keeps one tracker: an instance awakening while another exists destroys its GameObject.
 */
using UnityEngine;

public class SupersonicEventsTracker : Singleton<SupersonicEventsTracker> {

	void Awake () {

		if (FindObjectsOfType<SupersonicEventsTracker>().Length > 1) {
			Destroy(gameObject);
		}
	}
}
