/*
 * Handles the five-slot medium puzzle. Start draws each slot with the shape stored in Medium.ans.
 * Objects entering the trigger either fill a matching open slot or, if not tagged Wall, take a
 * life from SetupNormal.nyawa. Update turns lives into hidden icons or a Failed load, and a full
 * set of flags into a Cleared load.
 */
using UnityEngine;

public class Grape_medium : MonoBehaviour {
	/// <summary>
	/// The five fill flags, written by OnTriggerEnter2D.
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
		// Any code other than "k" or "s", such as the empty string from Medium, selects the bunder
		// sprite.
		while (i<5) {
			if (Medium.ans[i] == "k"){jawaban[i].sprite = kotak[i];}
			else if (Medium.ans[i] == "s"){jawaban[i].sprite = segitiga[i];}
			else {jawaban[i].sprite = bunder[i];}					
			i++;
		}
	}

	void Update () {
		// Icons hide only at exactly 4 and 2 lives, and Failed loads at exactly 0.
		if (SetupNormal.nyawa == 4) {health[1].enabled = false;}
		else if (SetupNormal.nyawa == 2) {health[0].enabled = false;}
		else if (SetupNormal.nyawa == 0) {Application.LoadLevel ("Failed");}
		if (jawaban_terisi [0] && jawaban_terisi [1]
		    && jawaban_terisi [2] && jawaban_terisi [3]
		    && jawaban_terisi [4]) {
						Application.LoadLevel ("Cleared");
				}
	}
	void OnTriggerEnter2D(Collider2D e){
		// All five letters differ, so the name fixes the slot, e.g. "Gk(Clone)" when ans[0] is
		// "k". A second copy for a filled slot takes a life.
		if (e.gameObject.name == "G" + Medium.ans [0] + "(Clone)" && !jawaban_terisi [0]) {
			jawaban [0].color = new Color (255, 255, 255);
			jawaban_terisi [0] = true;						
			Destroy (e.gameObject);
		}
		else if (e.gameObject.name == "R" + Medium.ans [1] + "(Clone)" && !jawaban_terisi [1]) {
			jawaban [1].color = new Color (255, 255, 255);
			jawaban_terisi [1] = true;						
			Destroy (e.gameObject);
		}
		else if (e.gameObject.name == "A" + Medium.ans [2] + "(Clone)" && !jawaban_terisi [2]) {
			jawaban [2].color = new Color (255, 255, 255);
			jawaban_terisi [2] = true;						
			Destroy (e.gameObject);
		}
		else if (e.gameObject.name == "P" + Medium.ans [3] + "(Clone)" && !jawaban_terisi [3]) {
			jawaban [3].color = new Color (255, 255, 255);
			jawaban_terisi [3] = true;						
			Destroy (e.gameObject);
		}
		else if (e.gameObject.name == "E" + Medium.ans [4] + "(Clone)" && !jawaban_terisi [4]) {
			jawaban [4].color = new Color (255, 255, 255);
			jawaban_terisi [4] = true;						
			Destroy (e.gameObject);
		}

		else if (e.gameObject.tag != "Wall"){
			SetupNormal.nyawa --;
			Destroy(e.gameObject);
		}
	}
}
