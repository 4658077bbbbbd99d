/*
 * Sound-effects toggle button: Start shows the sprite for the "sfx" preference, where 0 means on
 * and 1 means off. A released tap flips the preference, swaps the sprite and saves it.
 */
using UnityEngine;

public class sfx : MonoBehaviour {
	public Sprite on, off;
	private GameObject ssfx;

	// Use this for initialization
	void Start () {
		ssfx = GameObject.Find ("sfx");
		if (PlayerPrefs.GetInt ("sfx") == 1) {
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
					if(PlayerPrefs.GetInt("sfx")==0){
						GetComponent<SpriteRenderer> ().sprite = off;
						PlayerPrefs.SetInt ("sfx", 1);
						PlayerPrefs.Save ();
					}else{
						GetComponent<SpriteRenderer> ().sprite = on;
						PlayerPrefs.SetInt ("sfx", 0);
						PlayerPrefs.Save ();
						// Plays one click when effects are switched back on, so the change is
						// heard; switching off stays silent.
						ssfx.GetComponent<AudioSource> ().Play ();
					}
				}
			}
		}
	}
}
