// The start: loads the first scene, then takes one typed command a line until the input ends.
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public static class Program {

	/// <summary>
	/// Loader must be set before the first LoadScene, which calls it to build the scene; the loop
	/// ends when ReadLine returns null at the end of input.
	/// </summary>
	public static void Main() {
		Engine.Loader = Scenes.Load;
		Engine.LoadScene("GGJ16");
		string line;
		while ((line = Console.ReadLine()) != null) {
			Run(line);
		}
	}

	public static void Run(string line) {
		// Splits once, so "drag Ingredientes/Pata to RitualA/Hueco 1" gives "drag" plus the rest
		// whole; an empty line leaves the command empty and reaches the unknown-command case.
		string[] words = line.Trim().Split(' ', 2);
		string rest = words.Length > 1 ? words[1] : "";
		switch (words[0]) {
		case "wait":
			if (!float.TryParse(rest, NumberStyles.Float, CultureInfo.InvariantCulture, out float seconds)) {
				Console.WriteLine("not a number of seconds: " + rest);
				return;
			}
			// At 60 frames a second, "wait 2.5" runs 150 frames.
			Frames(Math.Round(seconds * Engine.FramesPerSecond));
			break;
		case "press":
			Press(rest);
			break;
		case "click":
			GameObject objeto = Find(rest);
			if (objeto != null) {
				// Press delivers OnMouseDown with the next frame, and Release delivers OnMouseUp
				// with the one after.
				Engine.Press(objeto);
				Frames(1);
				Engine.Release();
				Frames(1);
			}
			break;
		case "drag":
			// A path that itself holds " to " splits into more than two parts and is refused.
			string[] ends = rest.Split(" to ");
			if (ends.Length != 2) {
				Console.WriteLine("unknown command: " + line);
				return;
			}
			GameObject desde = Find(ends[0]);
			GameObject hasta = Find(ends[1]);
			if (desde != null && hasta != null) {
				Engine.Press(desde);
				Frames(1);
				// The frame between Move and Release delivers OnMouseDrag, with the mouse at the
				// target's world position.
				Engine.Move(hasta.transform.position);
				Frames(1);
				Engine.Release();
				Frames(1);
			}
			break;
		case "show":
			Show();
			break;
		default:
			Console.WriteLine("unknown command: " + line);
			break;
		}
	}

	static void Frames(double count) {
		for (int i = 0; i < count; i++) {
			Engine.Frame();
		}
	}

	// A UI button: calls that public method of every behaviour of the loaded scene that has it.
	static void Press(string method) {
		// Only public parameterless methods declared on the behaviour's own type match, not
		// inherited ones; the list is complete before any call runs.
		var targets = Roots().SelectMany(root => root.transform.GetComponentsInChildren<MonoBehaviour>())
			.Select(behaviour => (behaviour, call: behaviour.GetType().GetMethod(method, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly, Type.EmptyTypes)))
			.Where(target => target.call != null).ToList();
		if (targets.Count == 0) {
			Console.WriteLine("no button: " + method);
			return;
		}
		foreach (var (behaviour, call) in targets) {
			call.Invoke(behaviour, null);
		}
		// Lets a scene change asked for by a call take effect, as a pending scene loads at the end
		// of a frame.
		Frames(1);
	}

	// PATH from a top object, then down as Transform.Find takes it.
	static GameObject Find(string path) {
		string[] parts = path.Split('/', 2);
		// With two top objects of one name, the first in scene order wins.
		GameObject objeto = Roots().FirstOrDefault(root => root.name == parts[0]);
		if (objeto != null && parts.Length == 2) {
			objeto = objeto.transform.Find(parts[1])?.gameObject;
		}
		if (objeto == null) {
			Console.WriteLine("no object: " + path);
		}
		return objeto;
	}

	static GameObject[] Roots() {
		return Engine.Objects().Where(objeto => objeto.transform.parent == null).ToArray();
	}

	// One line an object: its path, then what it shows.
	static void Show() {
		foreach (GameObject objeto in Engine.Objects()) {
			string shown = Path(objeto.transform);
			Sprite sprite = objeto.GetComponent<SpriteRenderer>()?.sprite;
			if (sprite != null) {
				shown += " sprite=" + sprite.name;
			}
			Text text = objeto.GetComponent<Text>();
			if (text?.text != null) {
				shown += " text=" + text.text;
			}
			// Matches only when a Text exists and a script has set its nullable color.
			if (text?.color is Color32 color) {
				shown += $" color={color.r},{color.g},{color.b},{color.a}";
			}
			Animator animator = objeto.GetComponent<Animator>();
			if (animator != null) {
				foreach (var valor in animator.bools) {
					shown += $" {valor.Key}={valor.Value}";
				}
			}
			if (objeto.GetComponent<AudioSource>()?.isPlaying == true) {
				shown += " playing";
			}
			Console.WriteLine(shown);
		}
	}

	static string Path(Transform transform) {
		// For example "RitualA/Hueco 1", the same form Find accepts.
		return transform.parent == null ? transform.name : Path(transform.parent) + "/" + transform.name;
	}
}
