using UnityEngine;

public class SetupNormal : MonoBehaviour {
	public string lvl, stg;
	public static int nyawa;
	public static string level,stage;
	public static bool paused;
	
	// Use this for initialization
	void Start () {
		// These statics reset every time a stage scene starts; nyawa 6 means three full hearts.
		paused = false;
		level = lvl;
		stage = stg;
		nyawa = 6;
	}
	
	// Update is called once per frame
	void Update () {
	}
}
