/*
 * Stops the device screen from sleeping once this component starts.
 */
using UnityEngine;

public class Neversleep : MonoBehaviour {
	void Start () {
		Screen.sleepTimeout = -1;
	}
}
