/*
 * Handles the six-slot medium puzzle. Start draws each slot in the shape stored in Medium.ans.
 * Each touching object either fills the first open slot whose name it matches or, unless tagged
 * Wall, costs a life from SetupNormal.nyawa. Update checks the lives for icon hiding and the
 * Failed scene, and checks the six flags for the Cleared scene.
 */
using UnityEngine;

public class Banana_medium : MonoBehaviour {
	/// <summary>
	/// The six fill flags, set only by OnTriggerEnter2D.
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
		// The codes must be filled by Medium.Start before this loop runs. Any code other than "k"
		// or "s" draws the bunder sprite.
		while (i<6) {
			if (Medium.ans[i] == "k"){jawaban[i].sprite = kotak[i];}
			else if (Medium.ans[i] == "s"){jawaban[i].sprite = segitiga[i];}
			else {jawaban[i].sprite = bunder[i];}					
			i++;
		}
	}

	void Update () {
		// Because the tests use ==, a lives count of 3 or 1 leaves both icons unchanged.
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
		// The expected name joins letter, shape code and "(Clone)". "A" repeats at slots 1, 3 and
		// 5, and "N" at slots 2 and 4. With ans[1]=ans[3]="k", successive "Ak(Clone)" objects fill
		// slot 1 and then slot 3, because filled slots are skipped.
		if (e.gameObject.name == "B" + Medium.ans [0] + "(Clone)" && !jawaban_terisi [0]) {
			jawaban [0].color = new Color (255, 255, 255);
			jawaban_terisi [0] = true;						
			Destroy (e.gameObject);
		}
		else if (e.gameObject.name == "A" + Medium.ans [1] + "(Clone)" && !jawaban_terisi [1]) {
			jawaban [1].color = new Color (255, 255, 255);
			jawaban_terisi [1] = true;						
			Destroy (e.gameObject);
		}
		else if (e.gameObject.name == "N" + Medium.ans [2] + "(Clone)" && !jawaban_terisi [2]) {
			jawaban [2].color = new Color (255, 255, 255);
			jawaban_terisi [2] = true;						
			Destroy (e.gameObject);
		}
		else if (e.gameObject.name == "A" + Medium.ans [3] + "(Clone)" && !jawaban_terisi [3]) {
			jawaban [3].color = new Color (255, 255, 255);
			jawaban_terisi [3] = true;						
			Destroy (e.gameObject);
		}
		else if (e.gameObject.name == "N" + Medium.ans [4] + "(Clone)" && !jawaban_terisi [4]) {
			jawaban [4].color = new Color (255, 255, 255);
			jawaban_terisi [4] = true;						
			Destroy (e.gameObject);
		}
		else if (e.gameObject.name == "A" + Medium.ans [5] + "(Clone)" && !jawaban_terisi [5]) {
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
