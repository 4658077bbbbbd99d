/*
 * Makes the object pulse: y scale shrinks by 0.005 per frame for about 31 frames, then grows back
 * the same way, repeating.
 */
using UnityEngine;

public class anim : MonoBehaviour {
	private bool membesar;
	private int i;
	// Update is called once per frame
	void Update () {
		if (!membesar) {
			transform.localScale-=new Vector3(0.000f,0.005f,0.000f);
			if(i>30){
				i=0;
				membesar=true;
			}
		} else {
			transform.localScale+=new Vector3(0.000f,0.005f,0.000f);
			if(i>30){
				i=0;
				membesar=false;
			}
		}
		i += 1;
	}
}
