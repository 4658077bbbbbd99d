// A stand-in for the Unity engine, not the engine: time, input, physics queries, levels and saved settings.
using System.Collections.Generic;
using System.IO;

namespace UnityEngine {
	public static class Time {
		public static float timeScale = 1;
		// One frame at 60 frames a second.
		public static float deltaTime { get { return timeScale / 60f; } }
	}

	public static class Screen {
		public static int sleepTimeout;
	}

	public static class Random {
		static System.Random random = new System.Random ();

		public static void Seed (int seed) {
			random = new System.Random (seed);
		}

		public static int Range (int min, int max) {
			return random.Next (min, max);
		}
	}

	public static class Application {
		public static string loadedLevel;
		public static bool quitRequested;

		// Every object not kept by DontDestroyOnLoad leaves the scene; the host builds the new one.
		public static void LoadLevel (string name) {
			loadedLevel = name;
			foreach (GameObject g in Scene.objects.FindAll (g => !g.kept)) {
				Object.Destroy (g);
			}
		}

		public static void Quit () {
			quitRequested = true;
		}
	}

	// Saved to a file in the working folder and read back at the next start.
	public static class PlayerPrefs {
		public static string path = "PlayerPrefs.txt";
		static Dictionary<string, int> values;

		static PlayerPrefs () {
			Load ();
		}

		// Reads the saved values, dropping unsaved ones, as a restart does.
		public static void Load () {
			values = new Dictionary<string, int> ();
			if (File.Exists (path)) {
				foreach (string line in File.ReadAllLines (path)) {
					string[] kv = line.Split ('\t');
					values [kv [0]] = int.Parse (kv [1]);
				}
			}
		}

		public static int GetInt (string key) {
			return values.TryGetValue (key, out int v) ? v : 0;
		}

		public static void SetInt (string key, int value) {
			values [key] = value;
		}

		public static void Save () {
			List<string> lines = new List<string> ();
			foreach (KeyValuePair<string, int> kv in values) {
				lines.Add (kv.Key + "\t" + kv.Value);
			}
			File.WriteAllLines (path, lines);
		}
	}

	public enum TouchPhase {
		Stationary, Ended
	}

	public struct Touch {
		public Vector2 position;
		public TouchPhase phase;
	}

	public static class Input {
		// The fingers on the screen this frame, set by the host.
		public static List<Touch> touches = new List<Touch> ();
		public static int touchCount { get { return touches.Count; } }

		public static Touch GetTouch (int i) {
			return touches [i];
		}
	}

	// The stand-in's screen is the world.
	public class Camera {
		public static Camera main = new Camera ();

		public Vector3 ScreenToWorldPoint (Vector3 p) {
			return p;
		}
	}

	public struct RaycastHit2D {
		public Collider2D collider;

		public static implicit operator bool (RaycastHit2D hit) {
			return hit.collider != null;
		}
	}

	public static class Physics2D {
		// The scripts cast with direction zero: the hit is the first collider under origin.
		public static RaycastHit2D Raycast (Vector2 origin, Vector2 direction) {
			foreach (GameObject g in Scene.objects) {
				Collider2D c = g.GetComponent<Collider2D> ();
				if (c != null && c.Holds (origin)) {
					return new RaycastHit2D { collider = c };
				}
			}
			return new RaycastHit2D ();
		}
	}
}
