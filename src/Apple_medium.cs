/*
 * Runs one five-slot medium puzzle. Start draws each answer slot with the shape that Medium.Start
 * picked for it. Each object that touches this trigger is then matched against the slot names in
 * order: a match fills that slot and is destroyed, and any other object not tagged Wall costs one
 * of the shared SetupNormal.nyawa lives. Update hides health icons as lives fall and loads the
 * Failed or Cleared scene.
 */
using UnityEngine;

public class Apple_medium : MonoBehaviour {
	/// <summary>
	/// One flag per slot. OnTriggerEnter2D sets a flag once and Update reads it, so the array needs
	/// at least five entries.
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
		// Medium.ans is static, so these codes must already be written by Medium.Start. The code
		// "k" picks kotak, "s" picks segitiga, and anything else, including the empty code, picks
		// bunder.
		while (i<5) {
			if (Medium.ans[i] == "k"){jawaban[i].sprite = kotak[i];}
			else if (Medium.ans[i] == "s"){jawaban[i].sprite = segitiga[i];}
			else {jawaban[i].sprite = bunder[i];}					
			i++;
		}
	}

	void Update () {
		// Lives are compared with ==, so only exact counts of 4, 2 and 0 act here; counts of 3 and
		// 1 change nothing.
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
		// The expected name is a letter, then the shape code, then Unity's clone suffix:
		// ans[0]="k" gives "Ak(Clone)" and ans[0]="" gives "A(Clone)". Slots 1 and 2 both use "P",
		// so with equal codes the first matching piece fills slot 1 and the next fills slot 2.
		if (e.gameObject.name == "A" + Medium.ans [0] + "(Clone)" && !jawaban_terisi [0]) {
						jawaban [0].color = new Color (255, 255, 255);
						jawaban_terisi [0] = true;						
						Destroy (e.gameObject);
				}
		else if (e.gameObject.name == "P" + Medium.ans [1] + "(Clone)" && !jawaban_terisi [1]) {
			jawaban [1].color = new Color (255, 255, 255);
			jawaban_terisi [1] = true;						
			Destroy (e.gameObject);
		}
		else if (e.gameObject.name == "P" + Medium.ans [2] + "(Clone)" && !jawaban_terisi [2]) {
			jawaban [2].color = new Color (255, 255, 255);
			jawaban_terisi [2] = true;						
			Destroy (e.gameObject);
		}
		else if (e.gameObject.name == "L" + Medium.ans [3] + "(Clone)" && !jawaban_terisi [3]) {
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
