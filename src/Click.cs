/*
 * Loads the scene named by level when this object is tapped or clicked.
 */
using UnityEngine;

public class Click : MonoBehaviour {
	public string level;
	GameObject sfx;
	// Use this for initialization
	void Start () {
		sfx = GameObject.Find("sfx");			
	}

	// Update is called once per frame
	void Update () {
		RaycastHit2D hit = new RaycastHit2D();
		// Only single-finger touches count. A raycast with a zero direction finds the collider
		// under the touch point, and the tap acts only when the touch ends on this object.
		if(Input.touchCount ==1){
			
			Vector3 touchPosition = Camera.main.ScreenToWorldPoint (Input.GetTouch(0).position);
			Vector2 tp = new Vector2(touchPosition.x, touchPosition.y);
			
			if (Physics2D.Raycast(tp, Vector2.zero)){
				hit = Physics2D.Raycast(tp,Vector2.zero);
				
				if(Input.GetTouch(0).phase == TouchPhase.Ended){
					if (hit.collider.gameObject == gameObject){
                        // The sound plays only when the stored "sfx" preference is 0, which is
                        // also the default for a missing key. The OnMouseUp path loads the level
                        // without it.
                        if (PlayerPrefs.GetInt("sfx") == 0)
                        {
                            sfx.GetComponent<AudioSource>().Play();
                        }
                        Application.LoadLevel(level);
                    }					
				}
			}
		}	
	}
	void OnMouseUp(){
		Application.LoadLevel (level);
	}
}
