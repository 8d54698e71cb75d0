// A plain stand-in for the Unity engine's values and static services, not the engine itself.
using System;

namespace UnityEngine {

	public record struct Vector3(float x, float y, float z);

	// Rotations are kept but never applied: every one is the identity.
	public struct Quaternion {
	}

	public readonly record struct Color32(byte r, byte g, byte b, byte a);

	public static class Input {
		// Set by the start through Engine.Press and Engine.Move.
		public static Vector3 mousePosition { get; internal set; }
	}

	public static class Debug {
		public static void Log(object message) {
			Console.WriteLine(message);
		}
	}

	public static class Application {
		public static string loadedLevelName { get; internal set; }

		// As in Unity, the named scene replaces the loaded one after the current frame.
		public static void LoadLevel(string name) {
			Engine.pendingScene = name;
		}
	}
}
