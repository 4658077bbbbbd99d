/*
 * Handles a six-slot letter puzzle for D, U, R, I, A and N, with one slot per letter and updates
 * to the shared SetupNormal.nyawa life counter.
 */
using UnityEngine;

public class Durian_normal : MonoBehaviour {
	public bool[] jawaban_terisi;
	public SpriteRenderer[] jawaban, health;
	// Update is called once per frame
	void Update () {
		// The icons hide at exactly 4 and 2 lives and the Failed scene loads at 0; other counts
		// leave the display unchanged.
		if (SetupNormal.nyawa == 4) {
			health [1].enabled = false;
		} 
		else if (SetupNormal.nyawa == 2) {
			health [0].enabled = false;
		} 
		else if (SetupNormal.nyawa == 0) {
			Application.LoadLevel ("Failed");
		}
		// All six flags must be true to load Cleared, so the array needs at least six entries.
		if (jawaban_terisi [0] == true && jawaban_terisi [1] == true && jawaban_terisi [2] == true && jawaban_terisi [3] == true && jawaban_terisi[4] == true && jawaban_terisi[5] == true) {
			Application.LoadLevel("Cleared");
		}
	}
	void OnTriggerEnter2D(Collider2D e){
		// Each branch also needs its slot to be empty, so a repeated letter, such as a second D,
		// drops to the final branch and costs a life.
		if (e.gameObject.name == "D(Clone)" && jawaban_terisi[0]==false) {
			jawaban[0].enabled = true;
			jawaban_terisi[0] = true;
			Destroy(e.gameObject);
		}
		else if (e.gameObject.name == "U(Clone)" && jawaban_terisi[1]==false){
			jawaban[1].enabled = true;
			jawaban_terisi[1] = true;
			Destroy(e.gameObject);
		}
		else if (e.gameObject.name == "R(Clone)" && jawaban_terisi[2]==false) {
			jawaban[2].enabled = true;
			jawaban_terisi[2] = true;
			Destroy(e.gameObject);
		}
		else if (e.gameObject.name == "I(Clone)" && jawaban_terisi[3]==false){
			jawaban[3].enabled = true;
			jawaban_terisi[3] = true;
			Destroy(e.gameObject);
		}
		else if (e.gameObject.name == "A(Clone)" && jawaban_terisi[4]==false){
			jawaban[4].enabled = true;
			jawaban_terisi[4] = true;
			Destroy(e.gameObject);
		}
		else if (e.gameObject.name == "N(Clone)" && jawaban_terisi[5]==false){
			jawaban[5].enabled = true;
			jawaban_terisi[5] = true;
			Destroy(e.gameObject);
		}
		else if (e.gameObject.tag != "Wall") {
			SetupNormal.nyawa -= 1;
			Destroy(e.gameObject);
		}
	}
}
