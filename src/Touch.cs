/*
 * A left or right button moves the object named Apple. While one touch rests on this button and
 * the game is not paused, it sets a velocity of ±2.5 on x.
 */
using UnityEngine;

public class Touch : MonoBehaviour {
	public bool kanan;
	private GameObject player;

	// Use this for initialization
	void Start () {
		player = GameObject.Find ("Apple");
	}
	
	// Update is called once per frame
	void Update () {
		RaycastHit2D hit = new RaycastHit2D();
		
		if (Input.touchCount == 1) {
			var pos = Camera.main.ScreenToWorldPoint(Input.GetTouch(0).position);
			var pos2 = new Vector2(pos.x,pos.y);
			if (Physics2D.Raycast(pos2, Vector2.zero)){
				hit = Physics2D.Raycast (pos2, Vector2.zero);
				if(hit.collider.gameObject==gameObject && !SetupNormal.paused){
					if(kanan){
						player.GetComponent<Rigidbody2D>().velocity = new Vector3 (2.5f, 0.0f, 0.0f);
					}else{
						player.GetComponent<Rigidbody2D>().velocity = new Vector3 (-2.5f, 0.0f, 0.0f);
					}
				}
			}
		}else {
			// Lifting the finger or using two fingers stops the player. One finger off both
			// buttons leaves the velocity as it was.
			player.GetComponent<Rigidbody2D>().velocity = new Vector3 (0.0f, 0.0f, 0.0f);
		}
	}
}
