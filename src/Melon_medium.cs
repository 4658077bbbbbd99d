/*
 * Builds a five-slot puzzle for M, E, L, O and N in which each slot also needs the shape code
 * stored at the same index of Medium.ans. Start sets each slot's sprite from that code, and
 * triggers compare object names built from the letter and the code.
 */
using UnityEngine;

public class Melon_medium : MonoBehaviour {
	public bool[] jawaban_terisi;
	public SpriteRenderer[] jawaban, health;
	public Sprite[] kotak, segitiga, bunder;
	int i;

	void Start(){
		// Index i selects both the code and the sprite, so kotak, segitiga and bunder each need
		// five entries in slot order.
		for (i=0; i < 5; i++) {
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
		if (jawaban_terisi [0] == true && jawaban_terisi [1] == true && jawaban_terisi [2] == true && jawaban_terisi [3] == true && jawaban_terisi[4] == true) {
			Application.LoadLevel("Cleared");
		}
	}
	void OnTriggerEnter2D(Collider2D e){
		// With ans[0] equal to "k", only an object named Mk(Clone) fills slot 0. An Ms(Clone), or
		// a second Mk(Clone), falls to the last branch and costs a life.
		if (e.gameObject.name == "M" + Medium.ans [0] + "(Clone)" && jawaban_terisi[0] == false) {
			jawaban[0].color = new Color(255, 255, 255);
			jawaban_terisi[0] = true;
			Destroy(e.gameObject);
		}
		else if (e.gameObject.name == "E" + Medium.ans [1] + "(Clone)" && jawaban_terisi[1] == false) {
			jawaban[1].color = new Color(255,255,255);
			jawaban_terisi[1] = true;
			Destroy(e.gameObject);
		}
		else if (e.gameObject.name == "L" + Medium.ans [2] + "(Clone)" && jawaban_terisi[2] == false) {
			jawaban[2].color = new Color(255, 255, 255);
			jawaban_terisi[2] = true;
			Destroy(e.gameObject);
		}
		else if (e.gameObject.name == "O" + Medium.ans [3] + "(Clone)" && jawaban_terisi[3] == false) {
			jawaban [3].color = new Color (255, 255, 255);
			jawaban_terisi [3] = true;
			Destroy (e.gameObject);
		}
		else if (e.gameObject.name == "N"+ Medium.ans[4]+"(Clone)" && jawaban_terisi[4]==false){
			jawaban[4].color = new Color(255,255,255);
			jawaban_terisi[4] = true;
			Destroy(e.gameObject);
		}
		else if (e.gameObject.tag != "Wall") {
			SetupNormal.nyawa -= 1;
			Destroy(e.gameObject);
		}
	}
}
