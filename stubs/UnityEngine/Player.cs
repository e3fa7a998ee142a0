// A plain stand-in for the Unity engine: the player loop, scene loading, keys and the URL
// and quit calls. Player is what the host's part calls; the game's scripts don't use it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.Threading;
using N = System.Numerics;

namespace UnityEngine {

	public static class Player {

		/// <summary>
		/// Every object of the loaded scenes, in the order they were made.
		/// </summary>
		public static readonly List<GameObject> objects = new List<GameObject> ();
		/// <summary>
		/// The build settings: the scene names, by build index.
		/// </summary>
		public static string[] scenes = new string[0];
		/// <summary>
		/// Builds a scene's objects once it is loaded.
		/// </summary>
		public static Action<string> build;
		/// <summary>
		/// The key that is down in the next frame, and the GUI point tapped in it.
		/// </summary>
		public static KeyCode key;
		public static N.Vector2? tap;
		public static bool quit;
		internal static int frameCount;
		internal static int next = -1;

		/// <summary>
		/// One frame of about 1/60 s; a scene load asked for in it happens at its end.
		/// </summary>
		public static void Frame () {
			Stopwatch watch = Stopwatch.StartNew ();
			frameCount++;
			All (s => {
				if (!s.started) {
					s.started = true;
					Call (s, "Start");
				}
			});
			All (s => Call (s, "FixedUpdate"));
			All (s => Call (s, "Update"));
			All (s => s.Step ());
			All (s => Call (s, "LateUpdate"));
			All (s => Call (s, "OnGUI"));
			key = KeyCode.None;
			tap = null;
			if (next >= 0) {
				Application.loadedLevel = next;
				next = -1;
				foreach (GameObject go in objects.ToArray ()) {
					if (!go.kept) go.Destroy ();
				}
				build (Application.loadedLevelName);
			}
			Thread.Sleep (Math.Max (0, 16 - (int) watch.ElapsedMilliseconds));
		}

		static void All (Action<MonoBehaviour> act) {
			foreach (GameObject go in objects.ToArray ()) {
				foreach (MonoBehaviour script in go.GetComponents<MonoBehaviour> ()) {
					if (go.activeInHierarchy) act (script);
				}
			}
		}

		/// <summary>
		/// Calls a script's method by name, private ones included; an IEnumerator it returns runs
		/// as a coroutine. Like the engine, an error is printed and the frame goes on.
		/// </summary>
		internal static void Call (MonoBehaviour script, string method) {
			MethodInfo found = script == null ? null : script.GetType ().GetMethod (method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes);
			if (found == null) return;
			try {
				IEnumerator routine = found.Invoke (script, null) as IEnumerator;
				if (routine != null) script.StartCoroutine (routine);
			} catch (Exception e) {
				Console.Error.WriteLine (e is TargetInvocationException ? e.InnerException : e);
			}
		}
	}

	public static class Application {

		public static int loadedLevel { get; internal set; }

		public static string loadedLevelName {
			get { return Player.scenes [loadedLevel]; }
		}

		public static void LoadLevel (string name) {
			int index = Array.IndexOf (Player.scenes, name);
			if (index < 0) Console.Error.WriteLine ("Scene '" + name + "' is not in the build settings");
			else Player.next = index;
		}

		public static void LoadLevel (int index) {
			if (index < 0 || index >= Player.scenes.Length) Console.Error.WriteLine ("Scene " + index + " is not in the build settings");
			else Player.next = index;
		}

		/// <summary>
		/// This machine opens no browser: the address is printed.
		/// </summary>
		public static void OpenURL (string url) {
			Console.WriteLine ("OpenURL " + url);
		}

		public static void Quit () {
			Console.WriteLine ("Quit");
			Player.quit = true;
		}
	}

	public enum KeyCode {
		None,
		Escape
	}

	public static class Input {

		public static bool GetKeyDown (KeyCode key) {
			return key == Player.key;
		}
	}
}
