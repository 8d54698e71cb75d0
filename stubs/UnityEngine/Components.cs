// A plain stand-in for the Unity engine's built-in components, not the engine itself: they hold
// what a renderer, animator, audio player or UI would show, and draw, animate or play nothing.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine {

	// A blank placeholder: a name and no pixels.
	public class Sprite : Object {
	}

	public class SpriteRenderer : Component {
		public Sprite sprite { get; set; }
	}

	public class Animator : Component {
		private readonly Dictionary<string, bool> valores = new Dictionary<string, bool>();

		public IReadOnlyDictionary<string, bool> bools => valores;

		public void SetBool(string name, bool value) {
			valores[name] = value;
		}
	}

	// Plays no sound: isPlaying is true from Play until Stop.
	public class AudioSource : Component {
		public bool isPlaying { get; private set; }

		public void Play() {
			isPlaying = true;
		}

		public void Stop() {
			isPlaying = false;
		}
	}

	// One screen unit is one world unit.
	public class Camera : Component {
		// The first camera of the loaded scene.
		public static Camera main => Engine.Objects().Select(objeto => objeto.GetComponent<Camera>()).FirstOrDefault(camara => camara != null);

		public Vector3 ScreenToWorldPoint(Vector3 position) {
			return position;
		}
	}
}

namespace UnityEngine.UI {

	public class Text : Component {
		public string text { get; set; }
		// Null until a script sets it.
		public Color32? color { get; set; }
	}
}
