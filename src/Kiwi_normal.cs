/*
 * Runs one word round for KIWI: a letter touching this object fills the first empty slot for that
 * letter, shows its sprite and is destroyed. Any other non-Wall object costs one of the lives in
 * SetupNormal.nyawa. Update hides hearts and loads Failed or Cleared.
 */
using UnityEngine;

public class Kiwi_normal : MonoBehaviour {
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
		if (jawaban_terisi [0] && jawaban_terisi [1] && jawaban_terisi [2] && jawaban_terisi [3])
			Application.LoadLevel ("Cleared");
	}

	void OnTriggerEnter2D(Collider2D e) {
		if (e.gameObject.name == "K(Clone)" && !jawaban_terisi [0]) {
			jawaban [0].enabled = true;
			jawaban_terisi[0]=true;
			Destroy (e.gameObject);
		} else if (e.gameObject.name == "I(Clone)" && !jawaban_terisi [1]) {
			jawaban [1].enabled = true;
			jawaban_terisi [1] = true;
			Destroy (e.gameObject);
		} else if (e.gameObject.name == "W(Clone)" && !jawaban_terisi [2]) {
			jawaban [2].enabled = true;
			jawaban_terisi [2] = true;
			Destroy (e.gameObject);
		} else if (e.gameObject.name == "I(Clone)" && !jawaban_terisi [3]) {
			jawaban [3].enabled = true;
			jawaban_terisi [3] = true;
			Destroy (e.gameObject);
		} else if (e.gameObject.tag != "Wall") {
			SetupNormal.nyawa-=1;
			Destroy (e.gameObject);
		}
	}
}
