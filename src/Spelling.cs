using UnityEngine;

public class Spelling : MonoBehaviour {
	public AudioClip spell;
	// Use this for initialization
	void Start () {
		// Plays this stage's spelling clip once when the scene starts.
		GetComponent<AudioSource> ().clip = spell;
		// The sfx value of 0 means sound effects are on.
		if(PlayerPrefs.GetInt("sfx")==0)
			GetComponent<AudioSource> ().Play ();
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
