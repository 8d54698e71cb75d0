// A plain stand-in for the Unity engine's player loop, not the engine itself: scene loads through a
// loader that the start registers, fixed-step frames, InvokeRepeating timers and mouse messages.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {

	public static class Engine {
		public const int FramesPerSecond = 60;

		// Builds the named scene's objects; the scene content is the start's part.
		public static Action<string> Loader;

		internal static readonly List<GameObject> roots = new List<GameObject>();
		internal static readonly List<Timer> timers = new List<Timer>();
		internal static string pendingScene;
		private static long frame;
		private static GameObject pressed;
		private static bool down;
		private static bool up;

		internal class Timer {
			public readonly MonoBehaviour behaviour;
			public readonly string method;
			public long next;
			public readonly long every;

			public Timer(MonoBehaviour behaviour, string method, long after, long every) {
				this.behaviour = behaviour;
				this.method = method;
				this.next = frame + after;
				this.every = every;
			}
		}

		// Every object of the loaded scene, each followed by its children, depth-first.
		public static IEnumerable<GameObject> Objects() {
			return roots.ToArray().SelectMany(Below);
		}

		internal static IEnumerable<GameObject> Below(GameObject objeto) {
			yield return objeto;
			foreach (Transform hijo in objeto.transform) {
				foreach (GameObject debajo in Below(hijo.gameObject)) {
					yield return debajo;
				}
			}
		}

		internal static long Frames(float seconds) {
			return (long) Math.Round(seconds * FramesPerSecond);
		}

		// Every object of the old scene goes; the new one is built and each behaviour gets Awake.
		public static void LoadScene(string name) {
			foreach (GameObject objeto in roots.ToArray()) {
				objeto.Remove();
			}
			timers.Clear();
			pressed = null;
			Application.loadedLevelName = name;
			Loader(name);
			foreach (MonoBehaviour behaviour in Behaviours()) {
				Send(behaviour, "Awake");
			}
		}

		// One frame: Start where due, the mouse message, Update, the timers that are due, then a
		// scene that LoadLevel asked for.
		public static void Frame() {
			frame++;
			MonoBehaviour[] behaviours = Behaviours();
			foreach (MonoBehaviour behaviour in behaviours.Where(b => !b.started)) {
				behaviour.started = true;
				Send(behaviour, "Start");
			}
			if (pressed != null && pressed.alive) {
				string message = down ? "OnMouseDown" : up ? "OnMouseUp" : "OnMouseDrag";
				foreach (MonoBehaviour behaviour in pressed.components.OfType<MonoBehaviour>().ToArray()) {
					Send(behaviour, message);
				}
			}
			if (up) {
				pressed = null;
			}
			down = up = false;
			foreach (MonoBehaviour behaviour in behaviours) {
				Send(behaviour, "Update");
			}
			foreach (Timer timer in timers.ToArray().Where(t => t.next <= frame)) {
				timer.next += timer.every;
				Send(timer.behaviour, timer.method);
			}
			if (pendingScene != null) {
				string name = pendingScene;
				pendingScene = null;
				LoadScene(name);
			}
		}

		// The mouse goes down on the object, at its position; OnMouseDown comes with the next frame,
		// OnMouseDrag with each frame after while the button is held.
		public static void Press(GameObject objeto) {
			pressed = objeto;
			down = true;
			Input.mousePosition = objeto.transform.position;
		}

		public static void Move(Vector3 position) {
			Input.mousePosition = position;
		}

		// OnMouseUp comes with the next frame, to the object pressed.
		public static void Release() {
			up = true;
		}

		private static MonoBehaviour[] Behaviours() {
			return Objects().SelectMany(objeto => objeto.components.OfType<MonoBehaviour>()).ToArray();
		}

		// Calls the named method, private ones included, as the engine does, on a live behaviour.
		private static void Send(MonoBehaviour behaviour, string name) {
			if (!behaviour.gameObject.alive) {
				return;
			}
			MethodInfo method = behaviour.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes);
			method?.Invoke(behaviour, BindingFlags.DoNotWrapExceptions, null, null, null);
		}
	}
}
