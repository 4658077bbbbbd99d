/*
 * Picks the result star sprite from the lives left, rounded up to half: (nyawa + 1) / 2 with
 * integer division.
 */
using UnityEngine;

public class Cleared : MonoBehaviour {
	public SpriteRenderer bintang;
	public Sprite[] sprite;
	// Use this for initialization
	void Start () {
		// With 5 lives, (5 + 1) / 2 = 3, so sprite[2] is used. With 2 lives the result is 1,
		// giving sprite[0]. A result of 0 sets nothing.
		if ((SetupNormal.nyawa + 1)/2 == 3) {
			bintang.sprite = sprite [2];
		} else if ((SetupNormal.nyawa + 1)/2 == 2) {
			bintang.sprite = sprite [1];
		} else if ((SetupNormal.nyawa + 1)/2 == 1) {
			bintang.sprite = sprite [0];
		}
	}
}
