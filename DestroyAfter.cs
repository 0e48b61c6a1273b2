/*
 * Destroys the attached game object on the first frame after the wall-clock deadline set in Start
 * has passed.
 */
using System;
using UnityEngine;
public class DestroyAfter : MonoBehaviour {
	public int milliseconds = 2000;
	private int timeout;
	private DateTime end;
	void Start() {
		end = DateTime.Now.AddMilliseconds(milliseconds);
		timeout = milliseconds;
	}
	void Update() {
		timeout = (int)end.Subtract(DateTime.Now).TotalMilliseconds;
		if(timeout <= 0)
			Destroy(gameObject);
	}
}
