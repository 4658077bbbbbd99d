/*
 * Runs the MELON word round: each matching letter that touches this object fills its slot, shows
 * its sprite and is destroyed. A wrong or repeated letter, or anything not tagged Wall, costs one
 * life. Update ends the round when lives reach 0 or all five slots are filled.
 */
using UnityEngine;

public class Melon_normal : MonoBehaviour {
	public bool[] jawaban_terisi;
	public SpriteRenderer[] jawaban;
	public SpriteRenderer[] health;
	// Update is called once per frame
	void Update () {
		// Lives start at 6 in SetupNormal, and each heart covers two of them: health[1] goes at 4,
		// health[0] at 2, and 0 ends the round.
		if (SetupNormal.nyawa == 4) {
			health [1].enabled = false;
		} else if (SetupNormal.nyawa == 2) {
			health [0].enabled = false;
		} else if (SetupNormal.nyawa == 0) {
			Application.LoadLevel("Failed");
		}
		if (jawaban_terisi [0] && jawaban_terisi [1] && jawaban_terisi [2] && jawaban_terisi [3]
			&& jawaban_terisi [4])
			Application.LoadLevel ("Cleared");
	}

	void OnTriggerEnter2D(Collider2D e) {
		if (e.gameObject.name == "M(Clone)" && !jawaban_terisi [0]) {
			jawaban [0].enabled = true;
			jawaban_terisi[0]=true;
			Destroy (e.gameObject);
		} else if (e.gameObject.name == "E(Clone)" && !jawaban_terisi [1]) {
			jawaban [1].enabled = true;
			jawaban_terisi [1] = true;
			Destroy (e.gameObject);
		} else if (e.gameObject.name == "L(Clone)" && !jawaban_terisi [2]) {
			jawaban [2].enabled = true;
			jawaban_terisi [2] = true;
			Destroy (e.gameObject);
		} else if (e.gameObject.name == "O(Clone)" && !jawaban_terisi [3]) {
			jawaban [3].enabled = true;
			jawaban_terisi [3] = true;
			Destroy (e.gameObject);
		} else if (e.gameObject.name == "N(Clone)" && !jawaban_terisi [4]) {
			jawaban [4].enabled = true;
			jawaban_terisi [4] = true;
			Destroy (e.gameObject);
		} else if (e.gameObject.tag != "Wall") {
			SetupNormal.nyawa-=1;
			Destroy (e.gameObject);
		}
	}
}
