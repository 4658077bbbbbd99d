// A stand-in for the Unity engine, not the engine: the objects and parts that the game's scripts use.
using System;
using System.Collections.Generic;

namespace UnityEngine {
	public class Object {
		public string name;

		// The scripts destroy whole objects only.
		public static void Destroy (Object o) {
			if (o is GameObject g) {
				g.destroyed = true;
				Scene.objects.Remove (g);
			}
		}

		// A copy of a GameObject, with copies of its parts and its tag, joins the scene at position.
		public static Object Instantiate (Object original, Vector3 position, Quaternion rotation) {
			GameObject source = (GameObject)original;
			GameObject copy = new GameObject (source.name + "(Clone)");
			copy.tag = source.tag;
			copy.components.Clear ();
			foreach (Component c in source.components) {
				Component part = (Component)c.MemberwiseClone ();
				part.gameObject = copy;
				if (part is MonoBehaviour b) {
					b.started = false;
				}
				copy.components.Add (part);
			}
			copy.transform.position = position;
			return copy;
		}

		public static void DontDestroyOnLoad (Object o) {
			if (o is GameObject g) {
				g.kept = true;
			}
		}
	}

	public class GameObject : Object {
		public string tag = "Untagged";
		internal bool kept, destroyed;
		internal readonly List<Component> components = new List<Component> ();

		// A new object joins the scene.
		public GameObject (string name) : this (name, true) {
		}

		GameObject (string name, bool inScene) {
			this.name = name;
			AddComponent<Transform> ();
			if (inScene) {
				Scene.objects.Add (this);
			}
		}

		// A template for Instantiate, kept out of the scene.
		public static GameObject Prefab (string name) {
			return new GameObject (name, false);
		}

		public GameObject gameObject { get { return this; } }
		public Transform transform { get { return GetComponent<Transform> (); } }

		public T GetComponent<T> () where T : class {
			foreach (Component c in components) {
				if (c is T t) {
					return t;
				}
			}
			return null;
		}

		public Component AddComponent (Type type) {
			Component c = (Component)Activator.CreateInstance (type);
			c.gameObject = this;
			components.Add (c);
			return c;
		}

		public T AddComponent<T> () where T : Component {
			return (T)AddComponent (typeof(T));
		}

		public static GameObject Find (string name) {
			return Scene.objects.Find (g => g.name == name);
		}
	}

	public class Component : Object {
		public GameObject gameObject;
		public Transform transform { get { return gameObject.transform; } }

		public T GetComponent<T> () where T : class {
			return gameObject.GetComponent<T> ();
		}
	}

	public class Behaviour : Component {
	}

	public class MonoBehaviour : Behaviour {
		internal bool started;
	}

	public class Transform : Component {
		public Vector3 position;
		public Vector3 localScale = new Vector3 (1, 1, 1);
	}

	public class Sprite : Object {
	}

	public class AudioClip : Object {
	}

	public class SpriteRenderer : Component {
		public Sprite sprite;
		public Color color = new Color (1, 1, 1);
		public bool enabled = true;
	}

	public class AudioSource : Component {
		public AudioClip clip;
		public bool isPlaying;

		public void Play () {
			isPlaying = true;
		}

		public void Stop () {
			isPlaying = false;
		}
	}

	public class Rigidbody2D : Component {
		public Vector2 velocity;
	}

	// A box around its object's position; the host sets its size and whether it is a trigger.
	public class Collider2D : Component {
		public Vector2 size = new Vector2 (1, 1);
		public bool isTrigger;

		internal bool Holds (Vector2 p) {
			Vector3 c = transform.position;
			return Math.Abs (p.x - c.x) <= size.x / 2 && Math.Abs (p.y - c.y) <= size.y / 2;
		}

		internal bool Overlaps (Collider2D o) {
			Vector3 a = transform.position, b = o.transform.position;
			return Math.Abs (a.x - b.x) < (size.x + o.size.x) / 2 && Math.Abs (a.y - b.y) < (size.y + o.size.y) / 2;
		}
	}
}
