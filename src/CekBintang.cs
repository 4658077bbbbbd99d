/*
 * Shows the star sprite for a stage from the integer saved under its PlayerPrefs key. A value of 3
 * uses bintang[0], 2 uses bintang[1], and 1 uses bintang[2]. Any other value, including the 0
 * returned for a missing key, clears the sprite.
 */
using UnityEngine;

public class CekBintang : MonoBehaviour {
	public string stage;
	public Sprite[] bintang;

	// Use this for initialization
	void Start () {
		if (PlayerPrefs.GetInt (stage) == 3) {
			GetComponent<SpriteRenderer> ().sprite = bintang [0];
		} else if(PlayerPrefs.GetInt (stage) ==2){			
			GetComponent<SpriteRenderer> ().sprite = bintang [1];
		} else if (PlayerPrefs.GetInt (stage) == 1) {
			GetComponent<SpriteRenderer> ().sprite = bintang [2];
		} else{			
			GetComponent<SpriteRenderer> ().sprite = null;			
		}
	}	
}
