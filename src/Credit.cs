using UnityEngine;

public class Credit : MonoBehaviour {
	public int speed;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Scrolls the credits upward at speed units per second.
		transform.position += new Vector3 (0, speed * Time.deltaTime, 0);
		// Past y 11 the credits wrap back to y -13 and scroll in again.
		if (transform.position.y > 11) {
			transform.position = new Vector3(0,-13,0);
		}
	}
}
