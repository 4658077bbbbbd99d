using UnityEngine;

public class HurufBehave : MonoBehaviour {
	private int speed;
	// Use this for initialization
	void Start () {
		// Letters fall at 3 units per second in the normal stage set and at 4 elsewhere.
		if (SetupNormal.level == "Stage Select Normal") {
			speed = 3;
		}
		else 
		{
			speed = 4;
		}
	}
	
	// Update is called once per frame
	void Update () {		
		// While paused the letter holds its position.
		if (!SetupNormal.paused) {
			transform.position -= new Vector3 (0, speed * Time.deltaTime, 0);	
		}
		
	}
}
