/*
 * Builds a six-slot puzzle for P, A, P, A, Y, A, where each slot needs its letter together with
 * the shape code at the same index of Medium.ans. Start chooses slot sprites from the codes, and
 * Update uses the same life and win checks as the other puzzles.
 */
using UnityEngine;

public class Papaya_medium : MonoBehaviour {
	public bool[] jawaban_terisi;
	public SpriteRenderer[] jawaban, health;
	public Sprite[] kotak, segitiga, bunder;
	int i;

	void Start(){
		// Medium.ans and each sprite array must hold at least six entries, one per slot.
		for (i=0; i < 6; i++) {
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
		if (jawaban_terisi [0] == true && jawaban_terisi [1] == true && jawaban_terisi [2] == true && jawaban_terisi [3] == true && jawaban_terisi[4] == true && jawaban_terisi[5] == true) {
			Application.LoadLevel("Cleared");
		}
	}
	void OnTriggerEnter2D(Collider2D e){
		// Repeated letters are told apart by code and by whether the slot is empty. If ans[0] and
		// ans[2] are both "k", the first Pk(Clone) fills slot 0 and the next fills slot 2.
		if (e.gameObject.name == "P" + Medium.ans [0] + "(Clone)" && jawaban_terisi[0] == false) {
			jawaban[0].color = new Color(255, 255, 255);
			jawaban_terisi[0] = true;
			Destroy(e.gameObject);
		}
		else if (e.gameObject.name == "A" + Medium.ans [1] + "(Clone)" && jawaban_terisi[1] == false) {
			jawaban[1].color = new Color(255,255,255);
			jawaban_terisi[1] = true;
			Destroy(e.gameObject);
		}
		else if (e.gameObject.name == "P" + Medium.ans [2] + "(Clone)" && jawaban_terisi[2] == false) {
			jawaban[2].color = new Color(255, 255, 255);
			jawaban_terisi[2] = true;
			Destroy(e.gameObject);
		}
		else if (e.gameObject.name == "A" + Medium.ans [3] + "(Clone)" && jawaban_terisi[3] == false) {
			jawaban [3].color = new Color (255, 255, 255);
			jawaban_terisi [3] = true;
			Destroy (e.gameObject);
		}
		else if (e.gameObject.name == "Y" + Medium.ans [4] + "(Clone)" && jawaban_terisi[4] == false) {
			jawaban [4].color = new Color (255, 255, 255);
			jawaban_terisi [4] = true;
			Destroy (e.gameObject);
		}
		else if (e.gameObject.name == "A"+ Medium.ans[5]+"(Clone)" && jawaban_terisi[5]==false){
			jawaban[5].color = new Color(255,255,255);
			jawaban_terisi[5] = true;
			Destroy(e.gameObject);
		}
		else if (e.gameObject.tag != "Wall") {
			SetupNormal.nyawa -= 1;
			Destroy(e.gameObject);
		}
	}
}
