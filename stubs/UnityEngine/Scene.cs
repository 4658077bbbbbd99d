// A stand-in for the Unity engine, not the engine: the host's part, a scene and its frame loop.
// It holds what the game's scripts call and what a host does for them; no rendering, audio or
// solid-body physics.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public static class Scene {
		// The live objects, in the order they joined; prefabs are not among them.
		public static List<GameObject> objects = new List<GameObject> ();
		static HashSet<(Collider2D, Collider2D)> touching = new HashSet<(Collider2D, Collider2D)> ();

		// Empties the scene and sets the engine back as at a start.
		public static void Reset () {
			objects.Clear ();
			touching.Clear ();
			Input.touches.Clear ();
			Time.timeScale = 1;
			Application.loadedLevel = null;
			Application.quitRequested = false;
		}

		// One frame: Start for behaviours new to the scene, Update for all, bodies moved by their
		// velocity, then OnTriggerEnter2D for each pair that began to overlap.
		public static void Frame () {
			List<MonoBehaviour> behaviours = new List<MonoBehaviour> ();
			foreach (GameObject g in objects) {
				foreach (Component c in g.components) {
					if (c is MonoBehaviour b) {
						behaviours.Add (b);
					}
				}
			}
			foreach (MonoBehaviour b in behaviours) {
				if (!b.started && !b.gameObject.destroyed) {
					b.started = true;
					Send (b, "Start");
				}
			}
			foreach (MonoBehaviour b in behaviours) {
				if (!b.gameObject.destroyed) {
					Send (b, "Update");
				}
			}
			List<Collider2D> colliders = new List<Collider2D> ();
			foreach (GameObject g in objects) {
				Rigidbody2D body = g.GetComponent<Rigidbody2D> ();
				if (body != null) {
					g.transform.position += new Vector3 (body.velocity.x * Time.deltaTime, body.velocity.y * Time.deltaTime, 0);
				}
				Collider2D c = g.GetComponent<Collider2D> ();
				if (c != null) {
					colliders.Add (c);
				}
			}
			HashSet<(Collider2D, Collider2D)> now = new HashSet<(Collider2D, Collider2D)> ();
			List<(Collider2D, Collider2D)> entered = new List<(Collider2D, Collider2D)> ();
			for (int i = 0; i < colliders.Count; i++) {
				for (int j = i + 1; j < colliders.Count; j++) {
					Collider2D a = colliders [i], b = colliders [j];
					if ((a.isTrigger || b.isTrigger) && a.Overlaps (b)) {
						now.Add ((a, b));
						if (!touching.Contains ((a, b))) {
							entered.Add ((a, b));
						}
					}
				}
			}
			touching = now;
			foreach ((Collider2D a, Collider2D b) in entered) {
				Message (a.gameObject, "OnTriggerEnter2D", b);
				Message (b.gameObject, "OnTriggerEnter2D", a);
			}
		}

		// The pointer released at point: OnMouseUp to the object under it.
		public static void MouseUp (Vector2 point) {
			RaycastHit2D hit = Physics2D.Raycast (point, Vector2.zero);
			if (hit) {
				Message (hit.collider.gameObject, "OnMouseUp");
			}
		}

		static void Message (GameObject g, string method, params object[] args) {
			foreach (Component c in g.components.ToArray ()) {
				if (c is MonoBehaviour b) {
					Send (b, method, args);
				}
			}
		}

		// Start, Update and the messages are found by name, private or not.
		static void Send (MonoBehaviour b, string method, params object[] args) {
			MethodInfo m = b.GetType ().GetMethod (method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (m != null) {
				m.Invoke (b, BindingFlags.DoNotWrapExceptions, null, args, null);
			}
		}
	}
}
