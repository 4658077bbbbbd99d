using System;
using UnityEngine;

public class Soal_Normal : MonoBehaviour {
	public GameObject[] soal;
	public int jmlsoal;
	private int timer;
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		if (!SetupNormal.paused) {
			// Counts frames, not seconds, so spawn speed depends on frame rate.
			timer++;
			// One letter every 91 unpaused frames; the integer Range gives x from -2 to 2 at
			// height 6.
			if (timer > 90) {
				Instantiate (soal [UnityEngine.Random.Range (0, jmlsoal)], new Vector3 (UnityEngine.Random.Range (-2, 3), 6, 0), Quaternion.identity);
				timer = 0;
			}
		}
	}
}
