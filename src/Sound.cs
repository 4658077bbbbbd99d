/*
 * Music toggle button: Start shows the on or off sprite from the "music" preference. A released
 * tap on the button flips it, stops or plays the "music" object, sets Music.playing and saves the
 * new value.
 */
using UnityEngine;

public class Sound : MonoBehaviour {
	public Sprite on, off;
	public GameObject music;
	
	// Use this for initialization
	void Start () {
		// A missing key reads as 0, so music counts as on until it is switched off.
		if (PlayerPrefs.GetInt ("music") == 1) {
			GetComponent<SpriteRenderer> ().sprite = off;
		} else {
			GetComponent<SpriteRenderer> ().sprite = on;
		}
	}
	
	// Update is called once per frame
	void Update () {
		RaycastHit2D hit = new RaycastHit2D();
		
		if (Input.touchCount == 1) {
			var pos = Camera.main.ScreenToWorldPoint(Input.GetTouch(0).position);
			var pos2 = new Vector2(pos.x,pos.y);
			if (Physics2D.Raycast(pos2, Vector2.zero)){
				hit = Physics2D.Raycast (pos2, Vector2.zero);
				
				if (Input.GetTouch (0).phase==TouchPhase.Ended && hit.collider.gameObject==gameObject){
					music = GameObject.Find("music");
					if(PlayerPrefs.GetInt("music")==0){
						GetComponent<SpriteRenderer> ().sprite = off;
						music.GetComponent<AudioSource> ().Stop ();
						Music.playing=false;
						PlayerPrefs.SetInt ("music", 1);
						PlayerPrefs.Save ();
					}else if(PlayerPrefs.GetInt("music")==1){
						music.GetComponent<AudioSource>().Play();
						GetComponent<SpriteRenderer> ().sprite = on;
						Music.playing=true;
						PlayerPrefs.SetInt ("music", 0);
						PlayerPrefs.Save ();
					}
				}
			}
		}
	}
}
