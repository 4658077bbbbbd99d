/*
 * Builds a four-slot puzzle in which each slot needs both a letter and a shape code from
 * Medium.ans. Start picks each slot's sprite from its code, triggers accept only objects named
 * with the letter plus the code, and Update applies the shared life and win checks.
 */
using UnityEngine;

public class Kiwi_medium : MonoBehaviour {
	public bool[] jawaban_terisi;
	public SpriteRenderer[] jawaban, health;
	public Sprite[] kotak, segitiga, bunder;
	int i;

	void Start(){
		// Medium.ans and all three sprite arrays need at least four entries. A code of "k" picks
		// kotak, "s" picks segitiga, and any other value picks bunder.
		for (i=0; i < 4; i++) {
			if (Medium.ans [i] == "k") {
				jawaban [i].sprite = kotak [i];
			} else if (Medium.ans [i] == "s") {
				jawaban[i].sprite = segitiga[i];
			} else {
				jawaban[i].sprite = bunder[i];
			}
		}
	}
	// Update is called once per frame
	void Update () {
		if (SetupNormal.nyawa == 4) {
			health [1].enabled = false;
		} 
		else if (SetupNormal.nyawa == 2) {
			health [0].enabled = false;
		} 
		else if (SetupNormal.nyawa == 0) {
			Application.LoadLevel ("Failed");
		}
		if (jawaban_terisi [0] == true && jawaban_terisi [1] == true && jawaban_terisi [2] == true && jawaban_terisi [3] == true) {
			Application.LoadLevel("Cleared");
		}
	}
	void OnTriggerEnter2D(Collider2D e){
		if (e.gameObject.name == "K" + Medium.ans [0] + "(Clone)" && jawaban_terisi[0] == false) {
			jawaban[0].color = new Color(255, 255, 255);
			jawaban_terisi[0] = true;
			Destroy(e.gameObject);
		}
		else if (e.gameObject.name == "I" + Medium.ans [1] + "(Clone)" && jawaban_terisi[1] == false) {
			jawaban[1].color = new Color(255,255,255);
			jawaban_terisi[1] = true;
			Destroy(e.gameObject);
		}
		else if (e.gameObject.name == "W" + Medium.ans [2] + "(Clone)" && jawaban_terisi[2] == false) {
			jawaban[2].color = new Color(255, 255, 255);
			jawaban_terisi[2] = true;
			Destroy(e.gameObject);
		}
		else if (e.gameObject.name == "I"+ Medium.ans[3]+"(Clone)" && jawaban_terisi[3]==false){
			jawaban[3].color = new Color(255,255,255);
			jawaban_terisi[3] = true;
			Destroy(e.gameObject);
		}
		else if (e.gameObject.tag != "Wall") {
			SetupNormal.nyawa -= 1;
			Destroy(e.gameObject);
		}
	}
}
