/*
 * Fills five answer slots when matching letter objects touch this collider, and costs a life for
 * anything else that is not a wall. Update watches the shared SetupNormal.nyawa counter to hide
 * health icons, and switches to the Failed or Cleared scene.
 */
using UnityEngine;
public class Apple_Normal : MonoBehaviour {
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
		if (jawaban_terisi [0] == true && jawaban_terisi [1] == true && jawaban_terisi [2] == true && jawaban_terisi [3] == true && jawaban_terisi[4] == true) {
			Application.LoadLevel("Cleared");
		}
	}
	void OnTriggerEnter2D(Collider2D e){
		if (e.gameObject.name == "A(Clone)") {
			jawaban[0].enabled = true;
			jawaban_terisi[0] = true;
			Destroy(e.gameObject);
		}
		else if (e.gameObject.name == "P(Clone)"){
			if(jawaban_terisi[1]==false){
				jawaban[1].enabled = true;
				jawaban_terisi[1] = true;
			}
			else if(jawaban_terisi[2]==false){
				jawaban[2].enabled = true;
				jawaban_terisi[2] = true;
			}
			Destroy(e.gameObject);
		}
		else if (e.gameObject.name == "L(Clone)") {
			jawaban[3].enabled = true;
			jawaban_terisi[3] = true;
			Destroy(e.gameObject);
		}
		else if (e.gameObject.name == "E(Clone)"){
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
