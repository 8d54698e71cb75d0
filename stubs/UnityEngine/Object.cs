// A plain stand-in for the Unity engine, not the engine itself: objects, names, hierarchy and
// components, with only the members that the game's scripts and the start call.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine {

	public class Object {
		public virtual string name { get; set; }

		// Copies a GameObject with its components and children into the loaded scene.
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) {
			GameObject copia = ((GameObject) original).Copy();
			copia.name = original.name + "(Clone)";
			copia.transform.position = position;
			copia.transform.rotation = rotation;
			return copia;
		}

		public static void Destroy(Object obj) {
			((GameObject) obj).Remove();
		}
	}

	public class GameObject : Object {
		internal readonly List<Component> components = new List<Component>();
		internal bool alive = true;
		public Transform transform { get; }

		// A new object joins the loaded scene as a top object.
		public GameObject(string name) {
			this.name = name;
			transform = AddComponent<Transform>();
			Engine.roots.Add(this);
		}

		public static GameObject Find(string name) {
			return Engine.Objects().FirstOrDefault(objeto => objeto.name == name);
		}

		public T GetComponent<T>() {
			return components.OfType<T>().FirstOrDefault();
		}

		public T AddComponent<T>() where T : Component, new() {
			T componente = new T { gameObject = this };
			components.Add(componente);
			return componente;
		}

		internal GameObject Copy() {
			GameObject copia = new GameObject(name);
			copia.transform.position = transform.position;
			foreach (Component componente in components.Where(c => !(c is Transform))) {
				copia.components.Add(componente.CopyTo(copia));
			}
			foreach (Transform hijo in transform) {
				hijo.gameObject.Copy().transform.parent = copia.transform;
			}
			return copia;
		}

		internal void Remove() {
			foreach (GameObject objeto in Engine.Below(this)) {
				objeto.alive = false;
			}
			transform.parent = null;
		}
	}

	public class Component : Object {
		public GameObject gameObject { get; internal set; }
		public Transform transform => gameObject.transform;

		public override string name {
			get => gameObject.name;
			set => gameObject.name = value;
		}

		public T GetComponent<T>() {
			return gameObject.GetComponent<T>();
		}

		// The object's own components first, then its children's, depth-first in order.
		public T[] GetComponentsInChildren<T>() {
			return Engine.Below(gameObject).SelectMany(objeto => objeto.components.OfType<T>()).ToArray();
		}

		internal virtual Component CopyTo(GameObject copia) {
			Component componente = (Component) MemberwiseClone();
			componente.gameObject = copia;
			return componente;
		}
	}

	// Positions only add up along the hierarchy; rotation is kept but not applied.
	public class Transform : Component, IEnumerable {
		private readonly List<Transform> children = new List<Transform>();
		private Transform padre;
		private Vector3 local;

		public Quaternion rotation { get; set; }

		public Vector3 position {
			get {
				if (padre == null) {
					return local;
				}
				Vector3 origen = padre.position;
				return new Vector3(origen.x + local.x, origen.y + local.y, origen.z + local.z);
			}
			set {
				Vector3 origen = padre == null ? new Vector3(0, 0, 0) : padre.position;
				local = new Vector3(value.x - origen.x, value.y - origen.y, value.z - origen.z);
			}
		}

		// Setting the parent keeps the world position; null makes a top object again.
		public Transform parent {
			get => padre;
			set {
				Vector3 mundo = position;
				if (padre != null) {
					padre.children.Remove(this);
				} else {
					Engine.roots.Remove(gameObject);
				}
				padre = value;
				if (padre != null) {
					padre.children.Add(this);
				} else if (gameObject.alive) {
					Engine.roots.Add(gameObject);
				}
				position = mundo;
			}
		}

		// A direct child by its exact name; "a/b" walks down one name at a time.
		public Transform Find(string name) {
			Transform actual = this;
			foreach (string parte in name.Split('/')) {
				actual = actual?.children.FirstOrDefault(hijo => hijo.name == parte);
			}
			return actual;
		}

		public IEnumerator GetEnumerator() {
			return children.GetEnumerator();
		}
	}

	public class MonoBehaviour : Component {
		internal bool started;

		// The named method is called first after time seconds of game time, then every repeatRate.
		public void InvokeRepeating(string methodName, float time, float repeatRate) {
			Engine.timers.Add(new Engine.Timer(this, methodName, Engine.Frames(time), Engine.Frames(repeatRate)));
		}

		internal override Component CopyTo(GameObject copia) {
			MonoBehaviour componente = (MonoBehaviour) base.CopyTo(copia);
			componente.started = false;
			return componente;
		}
	}
}
