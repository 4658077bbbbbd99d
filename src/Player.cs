/*
 * Plays the shared sfx click when a non-Wall object hits the player, if the sfx preference is 0
 * (on).
 */
using UnityEngine;

public class Player : MonoBehaviour {
	private GameObject sfx;
	// Use this for initialization
	void Start () {
		sfx = GameObject.Find ("sfx");
	}
	
	void OnTriggerEnter2D(Collider2D e) {
		if (e.gameObject.tag != "Wall"  && PlayerPrefs.GetInt("sfx")==0) {
			sfx.GetComponent<AudioSource> ().Play ();
		}
	}
}
