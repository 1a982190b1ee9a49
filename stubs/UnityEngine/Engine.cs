// Stand-in for the engine's loop: the start (examples/Play) and the tests drive it a frame at a
// time and feed it clicks, taps, touches and contacts.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	public static class Engine {
		public static readonly List<GameObject> Objects = new List<GameObject>();
		// Builds a level's objects; the start sets it.
		public static Action<int> BuildLevel;
		internal static int loadedLevel;
		internal static int? pendingLevel;
		internal static bool mouseHeld, mouseUp;
		internal static Touch? touch;
		static double clock;
		static readonly List<Routine> routines = new List<Routine>();
		static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();

		sealed class Routine {
			public MonoBehaviour owner;
			public IEnumerator steps;
			public double wake;
		}

		public static void Load(int level) {
			Objects.Clear();
			routines.Clear();
			pendingLevel = null;
			loadedLevel = level;
			BuildLevel(level);
		}

		public static void Frame() {
			clock += Time.deltaTime;
			foreach (var script in Scripts().Where(s => !s.awoken)) {
				script.awoken = true;
				Send(script, "Awake");
			}
			foreach (var script in Scripts().Where(s => !s.started)) {
				script.started = true;
				Send(script, "Start");
			}
			foreach (var script in Scripts())
				Send(script, "FixedUpdate");
			foreach (var body in Objects.Where(o => o.activeSelf).Select(o => o.GetComponent<Rigidbody2D>()).Where(b => b != null).ToList())
				body.Step();
			foreach (var script in Scripts())
				Send(script, "Update");
			foreach (var routine in routines.Where(r => r.wake <= clock + 1e-6).ToList())
				Step(routine);
			foreach (var script in Scripts())
				Send(script, "OnGUI");
			mouseUp = false;
			touch = null;
			if (pendingLevel.HasValue)
				Load(pendingLevel.Value);
		}

		// Mouse 0 is held while the object's scripts get OnMouseDown; the release shows next frame.
		public static void Click(GameObject target) {
			mouseHeld = true;
			foreach (var script in target.GetComponents<MonoBehaviour>())
				Send(script, "OnMouseDown");
			mouseHeld = false;
			mouseUp = true;
		}

		public static void Tap() { mouseUp = true; }

		// As on a device by default, the touch also acts as mouse 0 on the touched object.
		public static void TouchBegin(GameObject target) {
			touch = new Touch { phase = TouchPhase.Began, position = target.transform.position };
			Click(target);
		}

		public static void Contact(GameObject self, GameObject other) {
			var collider = other.GetComponent<Collider2D>();
			foreach (var script in self.GetComponents<MonoBehaviour>()) {
				if (collider != null && collider.isTrigger)
					Send(script, "OnTriggerEnter2D", collider);
				else
					Send(script, "OnCollisionEnter2D", new Collision2D(other));
			}
		}

		// Read lazily, so a script that an earlier one hides this frame is passed over.
		static IEnumerable<MonoBehaviour> Scripts() {
			return Objects.ToList().SelectMany(o => o.GetComponents<MonoBehaviour>()).Where(s => s.enabled && Live(s.gameObject));
		}

		static bool Live(GameObject gameObject) {
			return gameObject.activeSelf && !gameObject.destroyed;
		}

		static void Send(MonoBehaviour script, string name, params object[] args) {
			var key = (script.GetType(), name);
			if (!methods.TryGetValue(key, out var method))
				methods[key] = method = script.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (method != null && method.Invoke(script, args) is IEnumerator steps) {
				var routine = new Routine { owner = script, steps = steps };
				routines.Add(routine);
				Step(routine);
			}
		}

		// Runs a coroutine to its next yield; WaitForSeconds counts in scaled time.
		static void Step(Routine routine) {
			if (!Live(routine.owner.gameObject) || !routine.steps.MoveNext()) {
				routines.Remove(routine);
				return;
			}
			var wait = routine.steps.Current as WaitForSeconds;
			routine.wake = clock + (wait != null ? wait.seconds : 0);
		}
	}
}
