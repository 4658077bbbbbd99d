/*
 * Plays gameplay audio when the music setting is 0, then removes the persistent menu music.
 */
using UnityEngine;

public class Music_gameplay : MonoBehaviour {
	void Start(){
		if (PlayerPrefs.GetInt("music") == 0) {
			GetComponent<AudioSource> ().Play ();
		}
		Destroy (GameObject.Find("music"));
		Music.playing = false;
		Music.dondestroy = false;
	}
}
