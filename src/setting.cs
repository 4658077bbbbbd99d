/*
 * Settings button: each released tap slides the setelan panel between y -3 (shown) and y -7
 * (hidden). It widens or restores this button by 0.1 on x as a marker and plays the click sound.
 */
using UnityEngine;

public class setting : MonoBehaviour {
	private bool set;
	public GameObject setelan;
	private GameObject sfx;
	// Use this for initialization
	void Start () {
		sfx = GameObject.Find ("sfx");
		// Keeps the sfx object across scene loads, so Paused, Player and the sfx button can still
		// find it by name.
		DontDestroyOnLoad (sfx);
	}
	
	// Update is called once per frame
	void Update () {
		RaycastHit2D hit = new RaycastHit2D();
		
		if (Input.touchCount == 1) {
			var pos = Camera.main.ScreenToWorldPoint(Input.GetTouch(0).position);
			var pos2 = new Vector2(pos.x,pos.y);
			if (Physics2D.Raycast(pos2, Vector2.zero)){
				hit = Physics2D.Raycast (pos2, Vector2.zero);
				
				if (Input.GetTouch (0).phase==TouchPhase.Ended && hit.collider.gameObject==gameObject) {
					if(!set){
						setelan.transform.position=new Vector3(2f,-3f,0);
						set=true;
						transform.localScale+= new Vector3(0.100f,0.000f,0.000f);
					}else{
						setelan.transform.position=new Vector3(2f,-7f,0);
						set=false;
						transform.localScale-= new Vector3(0.100f,0.000f,0.000f);
					}
					if(PlayerPrefs.GetInt("sfx")==0)
						sfx.GetComponent<AudioSource> ().Play ();

				}
			}
		}
	}
}
