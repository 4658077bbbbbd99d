/*
 * One script serves every pause-menu button, and the public flags pick its role. On a touch
 * released over this object, it runs the first flagged action: pause, menu, replay, resume or
 * quit. It then plays the click sound.
 */
using UnityEngine;

public class Paused : MonoBehaviour {
	public bool paused, menu, replay, lanjut, quit;
	public Transform pausbg;
	private GameObject sfx;
	// Use this for initialization
	void Start () {
		sfx = GameObject.Find ("sfx");
	}
	
	// Update is called once per frame
	void Update () {
		RaycastHit2D hit = new RaycastHit2D();
		
		if (Input.touchCount == 1) {
			var pos = Camera.main.ScreenToWorldPoint(Input.GetTouch(0).position);
			var pos2 = new Vector2(pos.x,pos.y);








			if (Physics2D.Raycast(pos2, Vector2.zero)){

				hit = Physics2D.Raycast (pos2, Vector2.zero);
				if (Input.GetTouch (0).phase == TouchPhase.Ended && hit.collider.gameObject == gameObject) {
					if(paused){
						// timeScale 0 freezes physics. SetupNormal.paused also stops Soal_Normal
						// spawning and Touch movement.
						Time.timeScale=0;
						SetupNormal.paused=true;
						pausbg.position=new Vector3(0f,0f,-4f);
					}else if(menu){
						// Time is restored before loading so the next scene does not start frozen.
						Time.timeScale=1;
						SetupNormal.paused=false;
						Application.LoadLevel(SetupNormal.level);
					}
					else if(replay){
						Time.timeScale=1;
						SetupNormal.paused=false;
						Application.LoadLevel(SetupNormal.stage);
					}
					else if(lanjut){
						SetupNormal.paused=false;
						Time.timeScale=1;
						pausbg.position=new Vector3(10f,0,-3f);
					}else if(quit){
						Application.Quit();
						
					}
					// An sfx preference of 0 means sound effects are on.
					if(PlayerPrefs.GetInt("sfx")==0)
						sfx.GetComponent<AudioSource> ().Play ();

				}
			}
		}
	}
}
