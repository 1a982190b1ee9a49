// Stand-in for the engine: objects, components and scripts of the loaded level.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine {
	public class Object {
		public string name;

		// The template stands for a prefab: its copy enters the level active, under the same name.
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) {
			var template = (GameObject)original;
			var copy = new GameObject(template.name) { tag = template.tag };
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			copy.transform.localScale = template.transform.localScale;
			foreach (var component in template.components.Skip(1)) {
				var clone = (Component)component.MemberwiseClone();
				clone.gameObject = copy;
				// Awake waits for the next Engine.Frame here, while Unity calls it inside
				// Instantiate for an active copy.
				if (clone is MonoBehaviour script)
					script.awoken = script.started = false;
				copy.components.Add(clone);
			}
			return copy;
		}

		/// <summary>
		/// Removes the object at once, while Unity delays destruction until after the current
		/// update loop.
		/// </summary>
		public static void Destroy(Object obj) {
			var gameObject = (GameObject)obj;
			gameObject.destroyed = true;
			Engine.Objects.Remove(gameObject);
		}
	}

	public class GameObject : Object {
		internal readonly List<Component> components = new List<Component>();
		internal bool destroyed;
		public string tag = "Untagged";
		public bool activeSelf { get; private set; } = true;
		public Transform transform { get; }

		public GameObject(string name) {
			this.name = name;
			transform = (Transform)AddComponent(typeof(Transform));
			Engine.Objects.Add(this);
		}

		public bool active { get { return activeSelf; } set { activeSelf = value; } }
		public GameObject gameObject { get { return this; } }
		public void SetActive(bool value) { activeSelf = value; }

		public T GetComponent<T>() { return components.OfType<T>().FirstOrDefault(); }
		public Component GetComponent(Type type) { return components.FirstOrDefault(type.IsInstanceOfType); }
		public T[] GetComponents<T>() { return components.OfType<T>().ToArray(); }

		public Component AddComponent(Type type) {
			var component = (Component)Activator.CreateInstance(type, true);
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

		public static GameObject Find(string name) {
			return Engine.Objects.Find(o => o.activeSelf && o.name == name);
		}
	}

	public class Component : Object {
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public T GetComponent<T>() { return gameObject.GetComponent<T>(); }
	}

	public class Behaviour : Component {
		public bool enabled { get; set; } = true;
	}

	public class MonoBehaviour : Behaviour {
		internal bool awoken, started;
	}

	public class Transform : Component {
		public Vector3 position;
		public Vector3 localScale = new Vector3(1, 1, 1);
		public Quaternion rotation = Quaternion.identity;

		public void Rotate(Vector3 eulers) { rotation = rotation * Quaternion.Euler(eulers); }
	}
}
