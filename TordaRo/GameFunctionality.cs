/*
 * Detects device shakes from the accelerometer and raises ShakeDetected, but only between
 * EnableShakeEvent and DisableShakeEvent calls. Each frame, ShakeDetection low-pass filters the
 * reading and fires when the reading strays far enough from the filtered value.
 */
using System;
using UnityEngine;

namespace TordaRo {

	public class GameFunctionality : MonoBehaviour {

		private float accelerometerUpdateInterval = 1.0f / 6.0f;
		private float shakeDetectionThreshold = 2.0f;

		private Vector3 lowPassValue = Vector3.zero;
		private Vector3 deltaAcceleration = Vector3.zero;
		private bool shakeEnabled = false;

		public Action ShakeDetected = () => { };

		protected GameFunctionality() {
		}

		void Start () {
			lowPassValue = Input.acceleration;
		}

		void Update () {
			if(!SystemInfo.supportsAccelerometer) return;
			if(shakeEnabled){
				ShakeDetection ();
			}
		}

		void ShakeDetection() {
			Vector3 acceleration = Input.acceleration;
			lowPassValue = Vector3.Lerp(lowPassValue, acceleration, accelerometerUpdateInterval);
			deltaAcceleration = acceleration - lowPassValue;
			
			// Squared magnitude against 2 means the deviation must reach about 1.41 in length.
			if(deltaAcceleration.sqrMagnitude >= shakeDetectionThreshold) {
				// Frames slower than 0.05 seconds never fire the event, even above the threshold.
				if(Time.deltaTime > 0.05){
					return;
				}
				ShakeDetected();				
			}
		}

		public void EnableShakeEvent(){
			lowPassValue = Input.acceleration;
			shakeEnabled = true;					
		}

		public void DisableShakeEvent(){			
			shakeEnabled = false;					
		}

		public bool HaveAccelerometer(){
			return SystemInfo.supportsAccelerometer;
		}

	}

}
