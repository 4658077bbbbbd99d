/*
 * Handles a five-slot letter puzzle for G, R, A, P and E, filling one slot per letter and taking
 * lives from SetupNormal.nyawa for other objects.
 */
using UnityEngine;

public class Grape_normal : MonoBehaviour {
	public bool[] jawaban_terisi;
	public SpriteRenderer[] jawaban, health;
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
		// This is checked in Update, so the scene switches on the next Update after the fifth slot
		// fills.
		if (jawaban_terisi [0] == true && jawaban_terisi [1] == true && jawaban_terisi [2] == true && jawaban_terisi [3] == true && jawaban_terisi[4] == true) {
			Application.LoadLevel("Cleared");
		}
	}
	void OnTriggerEnter2D(Collider2D e){
		// Letters only count while their slot is empty; a duplicate G is destroyed by the last
		// branch and costs a life.
		if (e.gameObject.name == "G(Clone)" && jawaban_terisi[0]==false) {
			jawaban[0].enabled = true;
			jawaban_terisi[0] = true;
			Destroy(e.gameObject);
		}
		else if (e.gameObject.name == "R(Clone)" && jawaban_terisi[1]==false){
			jawaban[1].enabled = true;
			jawaban_terisi[1] = true;
			Destroy(e.gameObject);
		}
		else if (e.gameObject.name == "A(Clone)" && jawaban_terisi[2]==false) {
			jawaban[2].enabled = true;
			jawaban_terisi[2] = true;
			Destroy(e.gameObject);
		}
		else if (e.gameObject.name == "P(Clone)" && jawaban_terisi[3]==false){
			jawaban[3].enabled = true;
			jawaban_terisi[3] = true;
			Destroy(e.gameObject);
		}
		else if (e.gameObject.name == "E(Clone)" && jawaban_terisi[4]==false){
			jawaban[4].enabled = true;
			jawaban_terisi[4] = true;
			Destroy(e.gameObject);
		}
		else if (e.gameObject.tag != "Wall") {
			SetupNormal.nyawa -= 1;
			Destroy(e.gameObject);
		}
	}
}
