/*
 * Keeps one menu music object alive across scene loads and plays it only when the music setting is
 * 0; the static flags stop duplicates.
 */
using UnityEngine;

public class Music : MonoBehaviour {
	public GameObject music;
	public static bool dondestroy,playing;
	void Start()
	{ 
		if (dondestroy == true) {
			Destroy (gameObject);
		}

		if (playing == false) {
			if (PlayerPrefs.GetInt("music") == 0) {
				playing = true;
				music.GetComponent<AudioSource>().Play ();
				DontDestroyOnLoad (music);
			dondestroy = true;
			}	
		}
	}
}
