using UnityEngine;

public class Normal_master : MonoBehaviour {	
	public GameObject[] buah;
	public GameObject[] kunci;
	public string[] stage;
	private int i;

	// Use this for initialization
	void Start () {
		// Entry i in stage unlocks fruit i+1, so buah and kunci need at least 9 entries and stage
		// at least 8.
		for (i = 0; i < 8; i++) {
			// Any saved star count above zero swaps the lock for its fruit.
			if (PlayerPrefs.GetInt (stage[i]) > 0) {
				Instantiate(buah[i+1],kunci[i+1].transform.position,Quaternion.identity);
				Destroy (kunci [i+1].gameObject);
			}
		}
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
