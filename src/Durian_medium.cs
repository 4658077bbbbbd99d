/*
 * Runs the six-slot medium puzzle. Start draws each slot in its Medium.ans shape. Touching objects
 * fill the first open slot whose name matches, or, when not tagged Wall, cost one
 * SetupNormal.nyawa life. Update hides health icons, loads Failed at zero lives and loads Cleared
 * when all six flags are true.
 */
using UnityEngine;

public class Durian_medium : MonoBehaviour {
	/// <summary>
	/// Slot flags; a slot already marked is skipped by later matches.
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
		// Relies on Medium.Start having written codes for slots 0 to 5; "k" and "s" choose kotak
		// and segitiga, and anything else chooses bunder.
		while (i<6) {
			if (Medium.ans[i] == "k"){jawaban[i].sprite = kotak[i];}
			else if (Medium.ans[i] == "s"){jawaban[i].sprite = segitiga[i];}
			else {jawaban[i].sprite = bunder[i];}					
			i++;
		}
	}

	void Update () {
		// Lives are tested for equality, so 3 and 1 cause no change.
		if (SetupNormal.nyawa == 4) {health[1].enabled = false;}
		else if (SetupNormal.nyawa == 2) {health[0].enabled = false;}
		else if (SetupNormal.nyawa == 0) {Application.LoadLevel ("Failed");}
		if (jawaban_terisi [0] && jawaban_terisi [1]
			&& jawaban_terisi [2] && jawaban_terisi [3]
			&& jawaban_terisi [4] && jawaban_terisi [5]) {
			Application.LoadLevel ("Cleared");
		}
	}
	void OnTriggerEnter2D(Collider2D e){
		// Each slot expects letter + shape code + "(Clone)". The six letters here all differ, so
		// an object can match at most one slot; a repeat of an already filled slot falls through
		// to the penalty.
		if (e.gameObject.name == "D" + Medium.ans [0] + "(Clone)" && !jawaban_terisi [0]) {
			jawaban [0].color = new Color (255, 255, 255);
			jawaban_terisi [0] = true;						
			Destroy (e.gameObject);
		}
		else if (e.gameObject.name == "U" + Medium.ans [1] + "(Clone)" && !jawaban_terisi [1]) {
			jawaban [1].color = new Color (255, 255, 255);
			jawaban_terisi [1] = true;						
			Destroy (e.gameObject);
		}
		else if (e.gameObject.name == "R" + Medium.ans [2] + "(Clone)" && !jawaban_terisi [2]) {
			jawaban [2].color = new Color (255, 255, 255);
			jawaban_terisi [2] = true;						
			Destroy (e.gameObject);
		}
		else if (e.gameObject.name == "I" + Medium.ans [3] + "(Clone)" && !jawaban_terisi [3]) {
			jawaban [3].color = new Color (255, 255, 255);
			jawaban_terisi [3] = true;						
			Destroy (e.gameObject);
		}
		else if (e.gameObject.name == "A" + Medium.ans [4] + "(Clone)" && !jawaban_terisi [4]) {
			jawaban [4].color = new Color (255, 255, 255);
			jawaban_terisi [4] = true;						
			Destroy (e.gameObject);
		}
		else if (e.gameObject.name == "N" + Medium.ans [5] + "(Clone)" && !jawaban_terisi [5]) {
			jawaban [5].color = new Color (255, 255, 255);
			jawaban_terisi [5] = true;						
			Destroy (e.gameObject);
		}

		else if (e.gameObject.tag != "Wall"){
			SetupNormal.nyawa --;
			Destroy(e.gameObject);
		}
	}
}
