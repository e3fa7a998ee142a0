// A plain stand-in for the Unity engine: the base of the game's scripts.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine {

	public class MonoBehaviour : Component {

		internal bool started;
		readonly List<(IEnumerator routine, int frame)> routines = new List<(IEnumerator, int)> ();

		public Renderer renderer {
			get { return GetComponent<Renderer> (); }
		}

		/// <summary>
		/// Runs the routine up to its first yield at once; Step goes on with it from the next frame.
		/// </summary>
		public void StartCoroutine (IEnumerator routine) {
			if (routine.MoveNext ()) routines.Add ((routine, Player.frameCount));
		}

		/// <summary>
		/// A yielded WWW holds the routine until its download has ended.
		/// </summary>
		internal void Step () {
			foreach (var running in routines.ToArray ()) {
				WWW download = running.routine.Current as WWW;
				if (running.frame == Player.frameCount || download != null && !download.isDone) continue;
				if (!running.routine.MoveNext ()) routines.Remove (running);
			}
		}

		public static void DontDestroyOnLoad (GameObject target) {
			target.kept = true;
		}

		public static void DestroyImmediate (GameObject target) {
			target.Destroy ();
		}

		/// <summary>
		/// Goes at once here, not at the end of the frame.
		/// </summary>
		public static void Destroy (GameObject target) {
			target.Destroy ();
		}

		/// <summary>
		/// The scripts of type T on active objects.
		/// </summary>
		public static T[] FindObjectsOfType<T> () {
			return Player.objects.Where (o => o.activeInHierarchy).SelectMany (o => o.GetComponents<T> ()).ToArray ();
		}
	}
}
