/*
 * Handles a six-slot letter puzzle whose slots are filled by B, A and N objects colliding with
 * this object, with SetupNormal.nyawa shared as the life counter.
 */
using UnityEngine;

public class Banana_normal : MonoBehaviour {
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
		if (jawaban_terisi [0] == true && jawaban_terisi [1] == true && jawaban_terisi [2] == true && jawaban_terisi [3] == true && jawaban_terisi[4] == true && jawaban_terisi[5] == true) {
			Application.LoadLevel("Cleared");
		}
	}
	void OnTriggerEnter2D(Collider2D e){
		if (e.gameObject.name == "B(Clone)") {
			jawaban[0].enabled = true;
			jawaban_terisi[0] = true;
			Destroy(e.gameObject);
		}
		else if (e.gameObject.name == "A(Clone)") {
			if(jawaban_terisi[1]==false){
				jawaban[1].enabled = true;
				jawaban_terisi[1] = true;
			}
			else if(jawaban_terisi[3]==false){
				jawaban[3].enabled = true;
				jawaban_terisi[3] = true;
			}
			else if(jawaban_terisi[5]==false){
				jawaban[5].enabled = true;
				jawaban_terisi[5] = true;
			}
			Destroy(e.gameObject);
		}
		else if (e.gameObject.name == "N(Clone)"){
			if(jawaban_terisi[2]==false){
				jawaban[2].enabled = true;
				jawaban_terisi[2] = true;
			}
			else if(jawaban_terisi[4]==false){
				jawaban[4].enabled = true;
				jawaban_terisi[4] = true;
			}
			Destroy(e.gameObject);
		}
		else if (e.gameObject.tag != "Wall") {
			SetupNormal.nyawa -= 1;
			Destroy(e.gameObject);
		}
	}
}
