// Stand-in for the engine: the components that the scripts use, with a plain physics step and
// a renderer that only keeps its colour.
using System;
using System.Linq;

namespace UnityEngine {
	public class Material {
		public Color color = new Color(1, 1, 1, 1);
	}

	public class Renderer : Behaviour {
		public Material material = new Material();
	}

	public class TextMesh : Component {
		public string text;
	}

	public class GUIText : Behaviour {
		public string text;
	}

	public class Animator : Behaviour {
	}

	// The screen is the world's x-y plane, seen from the camera's depth along +z.
	public class Camera : Behaviour {
		public float aspect = 4f / 3f;

		public static Camera main {
			get { return Engine.Objects.Where(o => o.activeSelf).Select(o => o.GetComponent<Camera>()).FirstOrDefault(c => c != null); }
		}

		public Ray ScreenPointToRay(Vector3 position) {
			return new Ray(new Vector3(position.x, position.y, transform.position.z), Vector3.forward);
		}
	}

	// A box the size of the object's scale, around its position.
	public class Collider : Component {
		public bool Raycast(Ray ray, out RaycastHit hit, float maxDistance) {
			hit = new RaycastHit();
			float near = 0, far = maxDistance;
			for (int i = 0; i < 3; i++) {
				float origin = ray.origin[i], direction = ray.direction[i];
				float low = transform.position[i] - transform.localScale[i] / 2, high = transform.position[i] + transform.localScale[i] / 2;
				if (direction == 0) {
					if (origin < low || origin > high)
						return false;
					continue;
				}
				float t1 = (low - origin) / direction, t2 = (high - origin) / direction;
				near = Math.Max(near, Math.Min(t1, t2));
				far = Math.Min(far, Math.Max(t1, t2));
			}
			return near <= far;
		}
	}

	public class Collider2D : Component {
		public bool isTrigger;
	}

	public class Collision2D {
		public GameObject gameObject { get; }
		public Transform transform { get { return gameObject.transform; } }

		internal Collision2D(GameObject other) { gameObject = other; }
	}

	public class Rigidbody2D : Component {
		public Vector2 velocity;
		public float gravityScale = 1;

		public void AddForce(Vector2 force) { velocity = velocity + force * Time.deltaTime; }

		internal void Step() {
			velocity.y -= 9.81f * gravityScale * Time.deltaTime;
			transform.position = transform.position + (Vector3)(velocity * Time.deltaTime);
		}
	}

	public class AudioClip : Object {
	}

	// Plays a clip by printing its name while the listener's volume is up.
	public class AudioSource : Behaviour {
		public static void PlayClipAtPoint(AudioClip clip, Vector3 position) {
			if (AudioListener.volume > 0)
				Console.WriteLine("(sound " + clip.name + ")");
		}
	}

	public class AudioListener {
		public static float volume = 1;
	}
}
