/*
 * Runs the six-slot medium puzzle. Start draws every slot with the shape picked by Medium, taken
 * from the static Medium.ans. When an object enters the trigger, the first unfilled slot whose
 * name matches is filled and the object is destroyed; any other object not tagged Wall removes one
 * SetupNormal.nyawa life. Update hides icons, loads Failed at zero lives and loads Cleared once
 * all six flags are set.
 */
using UnityEngine;

public class Cherry_medium : MonoBehaviour {
	/// <summary>
	/// Per-slot fill flags, which Update needs all true.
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
		// "k" maps to kotak, "s" to segitiga, and any other code, such as the empty string, to
		// bunder. Sprite arrays and jawaban need indices 0 to 5.
		while (i<6) {
			if (Medium.ans[i] == "k"){jawaban[i].sprite = kotak[i];}			
			else if (Medium.ans[i] == "s"){jawaban[i].sprite = segitiga[i];}					
			else {jawaban[i].sprite = bunder[i];}					
			i++;
		}
	}

	void Update () {
		// Exact matches only: 4 lives hides health[1], 2 hides health[0], and 0 goes to Failed.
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
		// Expected name is letter + code + "(Clone)", e.g. ans[0]="s" gives "Cs(Clone)". Slots 3
		// and 4 both use "R", so with equal codes the first matching piece fills slot 3 and the
		// second fills slot 4.
		if (e.gameObject.name == "C" + Medium.ans [0] + "(Clone)" && !jawaban_terisi [0]) {
			jawaban [0].color = new Color (255, 255, 255);
			jawaban_terisi [0] = true;						
			Destroy (e.gameObject);
		}
		else if (e.gameObject.name == "H" + Medium.ans [1] + "(Clone)" && !jawaban_terisi [1]) {
			jawaban [1].color = new Color (255, 255, 255);
			jawaban_terisi [1] = true;						
			Destroy (e.gameObject);
		}
		else if (e.gameObject.name == "E" + Medium.ans [2] + "(Clone)" && !jawaban_terisi [2]) {
			jawaban [2].color = new Color (255, 255, 255);
			jawaban_terisi [2] = true;						
			Destroy (e.gameObject);
		}
		else if (e.gameObject.name == "R" + Medium.ans [3] + "(Clone)" && !jawaban_terisi [3]) {
			jawaban [3].color = new Color (255, 255, 255);
			jawaban_terisi [3] = true;						
			Destroy (e.gameObject);
		}
		else if (e.gameObject.name == "R" + Medium.ans [4] + "(Clone)" && !jawaban_terisi [4]) {
			jawaban [4].color = new Color (255, 255, 255);
			jawaban_terisi [4] = true;						
			Destroy (e.gameObject);
		}
		else if (e.gameObject.name == "Y" + Medium.ans [5] + "(Clone)" && !jawaban_terisi [5]) {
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
