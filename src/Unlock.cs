/*
 * Saves the stage's star score when it beats the stored one. The score is (lives+1)/2, so 6 lives
 * gives 3 stars and 3 or 4 lives gives 2.
 */
using UnityEngine;

public class Unlock : MonoBehaviour {
	private int bintang;
	// Use this for initialization
	void Start () {
		bintang = (SetupNormal.nyawa+1) / 2;
		if(bintang>PlayerPrefs.GetInt (SetupNormal.stage)){
			PlayerPrefs.SetInt(SetupNormal.stage,bintang);
			PlayerPrefs.Save ();
		}
	}
}
