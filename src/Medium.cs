/*
 * Picks a random shape for each of the first huruf slots, shows it, and stores its code in the
 * static ans array for the *_medium scripts to read.
 */
using UnityEngine;

public class Medium : MonoBehaviour {
	public int huruf;
	public SpriteRenderer[] soal;
	public Sprite[] segitiga;
	public Sprite[] kotak;
	public Sprite[] bunder;
	/// <summary>
	/// Static, so the codes last across scene loads. The array holds 11 entries, which caps huruf
	/// at 11.
	/// </summary>
	public static string[] ans = new string[]{"","","","","","","","","","",""};
	private int i, bentuk;		
	// Use this for initialization
	void Start () {
		i = 0;
		while(i<huruf){
			// Random.Range with int bounds returns 0, 1 or 2. These map to the codes "" (bunder),
			// "k" (kotak) and "s" (segitiga), which the readers decode the same way.
			bentuk = Random.Range(0, 3);
			if(bentuk == 0){ans[i]="";			
			soal[i].sprite = bunder[i];}
			else if(bentuk == 1){ans[i]="k";			
			soal[i].sprite = kotak[i];}
			else if(bentuk == 2){ans[i]="s";			
			soal[i].sprite = segitiga[i];}
			i++;
		}

	}
}
