// The host's part for the game's scenes: creates what a stage scene and the Cleared scene hold, as
// the engine would load them, with blank sprites and clips in place of the art.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class Stage {
	public readonly string catcher, word;
	public readonly bool medium;
	public readonly bool[] filled;
	public readonly GameObject basket;
	public readonly GameObject[] letters;
	public readonly List<GameObject> buttons = new List<GameObject> ();
	public readonly Transform pausbg;

	// catcher is one of the 18 catcher classes, such as Apple_Normal or Kiwi_medium.
	public Stage (string catcher) {
		this.catcher = catcher;
		medium = catcher.EndsWith ("_medium");
		word = catcher.Substring (0, catcher.IndexOf ('_')).ToUpper ();
		SetupNormal setup = new GameObject ("setup").AddComponent<SetupNormal> ();
		setup.lvl = medium ? "Stage Select Medium" : "Stage Select Normal";
		setup.stg = catcher;
		// The shape sprites that Medium and the medium catchers both show.
		Sprite[] kotak = Sprites ("kotak", word.Length), segitiga = Sprites ("segitiga", word.Length), bunder = Sprites ("bunder", word.Length);
		if (medium) {
			Medium shapes = new GameObject ("medium").AddComponent<Medium> ();
			shapes.huruf = word.Length;
			shapes.soal = Renderers ("soal", word.Length);
			shapes.kotak = kotak;
			shapes.segitiga = segitiga;
			shapes.bunder = bunder;
		}

		Soal_Normal spawner = new GameObject ("soal").AddComponent<Soal_Normal> ();
		List<GameObject> prefabs = new List<GameObject> ();
		foreach (char c in word.Distinct ()) {
			foreach (string shape in medium ? new[] { "", "k", "s" } : new[] { "" }) {
				prefabs.Add (Letter (c + shape));
			}
		}
		prefabs.Add (Letter ("ABCDEFGHIJKLMNOPQRSTUVWXYZ".First (c => !word.Contains (c)).ToString ()));
		letters = spawner.soal = prefabs.ToArray ();
		spawner.jmlsoal = letters.Length;

		basket = new GameObject ("Apple");
		basket.transform.position = new Vector3 (0, -3, 0);
		basket.AddComponent<Rigidbody2D> ();
		basket.AddComponent<Collider2D> ().isTrigger = true;
		basket.AddComponent<Player> ();
		Component catching = basket.AddComponent (Type.GetType (catcher + ", Game"));
		filled = new bool [word.Length];
		SpriteRenderer[] slots = Renderers ("jawaban", word.Length);
		foreach (SpriteRenderer slot in slots) {
			// A normal slot shows once caught; a medium one shows its shape and lights up.
			slot.enabled = medium;
			slot.color = new Color (0.3f, 0.3f, 0.3f);
		}
		Set (catching, "jawaban_terisi", filled);
		Set (catching, "jawaban", slots);
		Set (catching, "health", Renderers ("health", 2));
		if (medium) {
			Set (catching, "kotak", kotak);
			Set (catching, "segitiga", segitiga);
			Set (catching, "bunder", bunder);
		}

		Button ("left", -3.5f, -4.5f).AddComponent<Touch> ();
		Button ("right", 3.5f, -4.5f).AddComponent<Touch> ().kanan = true;
		new GameObject ("sfx").AddComponent<AudioSource> ();
		GameObject music = new GameObject ("music_gameplay");
		music.AddComponent<AudioSource> ();
		music.AddComponent<Music_gameplay> ();
		GameObject spelling = new GameObject ("spelling");
		spelling.AddComponent<AudioSource> ();
		spelling.AddComponent<Spelling> ().spell = new AudioClip { name = word };
		new GameObject ("neversleep").AddComponent<Neversleep> ();
		pausbg = new GameObject ("pausbg").transform;
		pausbg.position = new Vector3 (10, 0, -3);
		Pause ("pause", 3.5f, 6.5f).paused = true;
		Pause ("lanjut", 5, 3).lanjut = true;
		Pause ("menu", 5, 1.5f).menu = true;
		Pause ("replay", 5, 0).replay = true;
		Pause ("quit", 5, -1.5f).quit = true;
	}

	// The Cleared scene: Cleared shows the stars, Unlock saves the best; returns the star renderer.
	public static SpriteRenderer Cleared () {
		Cleared cleared = new GameObject ("cleared").AddComponent<Cleared> ();
		cleared.bintang = new GameObject ("bintang").AddComponent<SpriteRenderer> ();
		cleared.sprite = new[] { new Sprite { name = "1 star" }, new Sprite { name = "2 stars" }, new Sprite { name = "3 stars" } };
		new GameObject ("unlock").AddComponent<Unlock> ();
		Scene.Frame ();
		return cleared.bintang;
	}

	// Holds one finger at point for n frames, lifting it on the last (with no point, n frames with no
	// finger), until a level loads or the game asks to quit; returns the frames run.
	public static int Run (int n, Vector2? finger = null) {
		int i = 0;
		for (; i < n && Application.loadedLevel == null && !Application.quitRequested; i++) {
			Input.touches.Clear ();
			if (finger != null) {
				Input.touches.Add (new UnityEngine.Touch { position = finger.Value, phase = i == n - 1 ? TouchPhase.Ended : TouchPhase.Stationary });
			}
			Scene.Frame ();
		}
		Input.touches.Clear ();
		return i;
	}

	static GameObject Letter (string name) {
		GameObject letter = GameObject.Prefab (name);
		letter.AddComponent<Collider2D> ().size = new Vector2 (0.8f, 0.8f);
		letter.AddComponent<HurufBehave> ();
		return letter;
	}

	GameObject Button (string name, float x, float y) {
		GameObject button = new GameObject (name);
		button.transform.position = new Vector3 (x, y, 0);
		button.AddComponent<Collider2D> ();
		buttons.Add (button);
		return button;
	}

	Paused Pause (string name, float x, float y) {
		Paused button = Button (name, x, y).AddComponent<Paused> ();
		button.pausbg = pausbg;
		return button;
	}

	static SpriteRenderer[] Renderers (string name, int n) {
		return Enumerable.Range (0, n).Select (i => new GameObject (name + i).AddComponent<SpriteRenderer> ()).ToArray ();
	}

	static Sprite[] Sprites (string name, int n) {
		return Enumerable.Range (0, n).Select (i => new Sprite { name = name + i }).ToArray ();
	}

	static void Set (Component script, string field, object value) {
		script.GetType ().GetField (field).SetValue (script, value);
	}
}
