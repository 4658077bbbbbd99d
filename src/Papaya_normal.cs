/*
 * Runs the PAPAYA word round: letters touching this object fill their slots and are destroyed.
 * Other non-Wall objects cost a life in SetupNormal.nyawa. Update hides hearts as lives fall and
 * loads Cleared once all six slots are set.
 */
using UnityEngine;

public class Papaya_normal : MonoBehaviour {
	public bool[] jawaban_terisi;
	public SpriteRenderer[] jawaban;
	public SpriteRenderer[] health;
	// Update is called once per frame
	void Update () {
		if (SetupNormal.nyawa == 4) {
			health [1].enabled = false;
		} else if (SetupNormal.nyawa == 2) {
			health [0].enabled = false;
		} else if (SetupNormal.nyawa == 0) {
			Application.LoadLevel("Failed");
		}
		if (jawaban_terisi [0] && jawaban_terisi [1] && jawaban_terisi [2] && jawaban_terisi [3]
			&& jawaban_terisi [4] && jawaban_terisi [5])
			Application.LoadLevel ("Cleared");
	}

	void OnTriggerEnter2D(Collider2D e) {
		if (e.gameObject.name == "P(Clone)" && !jawaban_terisi [0]) {
			jawaban [0].enabled = true;
			jawaban_terisi[0]=true;
			Destroy (e.gameObject);
		} else if (e.gameObject.name == "A(Clone)" && !jawaban_terisi [1]) {
			jawaban [1].enabled = true;
			jawaban_terisi [1] = true;
			Destroy (e.gameObject);
		} else if (e.gameObject.name == "P(Clone)" && !jawaban_terisi [2]) {
			jawaban [2].enabled = true;
			jawaban_terisi [2] = true;
			Destroy (e.gameObject);
		} else if (e.gameObject.name == "A(Clone)" && !jawaban_terisi [3]) {
			jawaban [3].enabled = true;
			jawaban_terisi [3] = true;
			Destroy (e.gameObject);
		} else if (e.gameObject.name == "Y(Clone)" && !jawaban_terisi [4]) {
			jawaban [4].enabled = true;
			jawaban_terisi [4] = true;
			Destroy (e.gameObject);
		} else if (e.gameObject.name == "A(Clone)" && !jawaban_terisi [5]) {
			jawaban [5].enabled = true;
			jawaban_terisi [5] = true;
			Destroy (e.gameObject);
		} else if (e.gameObject.tag != "Wall") {
			SetupNormal.nyawa-=1;
			Destroy (e.gameObject);
		}
	}
}
