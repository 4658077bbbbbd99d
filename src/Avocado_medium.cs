/*
 * Runs the seven-slot medium puzzle. Start shows the shape chosen by Medium for each slot.
 * OnTriggerEnter2D fills the first unfilled slot whose expected name matches the touching object,
 * or takes a life from SetupNormal.nyawa for any other object not tagged Wall. Update turns those
 * lives and the fill flags into hidden health icons and a Failed or Cleared scene load.
 */
using UnityEngine;

public class Avocado_medium : MonoBehaviour {
	/// <summary>
	/// The flags for all seven slots must be true before Update loads Cleared.
	/// </summary>
	public bool[] jawaban_terisi;
	public SpriteRenderer[] jawaban,health;
	public Sprite[] kotak;
	public Sprite[] segitiga;
	public Sprite[] bunder;
	private int i;
	// Use this for initialization
	void Start () {
		i = 0;
		// Shapes come from the static Medium.ans: "k" gives kotak, "s" gives segitiga, and any
		// other code gives bunder. Entries 0 to 6 must exist in jawaban and in all three sprite
		// arrays.
		while (i<7) {
			if (Medium.ans[i] == "k"){jawaban[i].sprite = kotak[i];}
			else if (Medium.ans[i] == "s"){jawaban[i].sprite = segitiga[i];}
			else {jawaban[i].sprite = bunder[i];}					
			i++;
		}
	}

	void Update () {
		// Only exact counts act: 4 hides the second icon, 2 hides the first, and 0 loads Failed.
		if (SetupNormal.nyawa == 4) {health[1].enabled = false;}
		else if (SetupNormal.nyawa == 2) {health[0].enabled = false;}
		else if (SetupNormal.nyawa == 0) {Application.LoadLevel ("Failed");}
		if (jawaban_terisi [0] && jawaban_terisi [1]
			&& jawaban_terisi [2] && jawaban_terisi [3]
			&& jawaban_terisi [4] && jawaban_terisi [5]
			&& jawaban_terisi [6]) {
			Application.LoadLevel ("Cleared");
		}
	}
	void OnTriggerEnter2D(Collider2D e){
		// Names are built as letter plus shape code plus "(Clone)". "A" is used for slots 0 and 4,
		// and "O" for slots 2 and 6. If ans[2] and ans[6] are both "s", the first "Os(Clone)"
		// fills slot 2, the second fills slot 6, and a third falls through to the life penalty.
		if (e.gameObject.name == "A" + Medium.ans [0] + "(Clone)" && !jawaban_terisi [0]) {
			jawaban [0].color = new Color (255, 255, 255);
			jawaban_terisi [0] = true;						
			Destroy (e.gameObject);
		}
		else if (e.gameObject.name == "V" + Medium.ans [1] + "(Clone)" && !jawaban_terisi [1]) {
			jawaban [1].color = new Color (255, 255, 255);
			jawaban_terisi [1] = true;						
			Destroy (e.gameObject);
		}
		else if (e.gameObject.name == "O" + Medium.ans [2] + "(Clone)" && !jawaban_terisi [2]) {
			jawaban [2].color = new Color (255, 255, 255);
			jawaban_terisi [2] = true;						
			Destroy (e.gameObject);
		}
		else if (e.gameObject.name == "C" + Medium.ans [3] + "(Clone)" && !jawaban_terisi [3]) {
			jawaban [3].color = new Color (255, 255, 255);
			jawaban_terisi [3] = true;						
			Destroy (e.gameObject);
		}
		else if (e.gameObject.name == "A" + Medium.ans [4] + "(Clone)" && !jawaban_terisi [4]) {
			jawaban [4].color = new Color (255, 255, 255);
			jawaban_terisi [4] = true;						
			Destroy (e.gameObject);
		}
		else if (e.gameObject.name == "D" + Medium.ans [5] + "(Clone)" && !jawaban_terisi [5]) {
			jawaban [5].color = new Color (255, 255, 255);
			jawaban_terisi [5] = true;						
			Destroy (e.gameObject);
		}
		else if (e.gameObject.name == "O" + Medium.ans [6] + "(Clone)" && !jawaban_terisi [6]) {
			jawaban [6].color = new Color (255, 255, 255);
			jawaban_terisi [6] = true;						
			Destroy (e.gameObject);
		}

		else if (e.gameObject.tag != "Wall"){
			SetupNormal.nyawa --;
			Destroy(e.gameObject);
		}
	}
}
