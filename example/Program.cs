// The host's part, as the engine does it in a player: it builds each scene's objects, runs
// frames, and passes on the button presses, keys and taps typed on standard input.
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Reads commands from standard input, one a line, and turns each into a change to the running
/// scene followed by frames of Player. Start must run first: it resets Player's objects and quit
/// flag, sets the scene list, and hands Player the Build callback that fills each scene once its
/// load happens. Run parses a command, Find looks objects up by name, and Show prints every object
/// with its components and its scripts' public fields.
/// </summary>
public static class Program {

	/// <summary>
	/// Starts from nothing with the build settings, loads Main and runs a frame.
	/// </summary>
	public static void Start () {
		Player.objects.Clear ();
		Player.quit = false;
		// Main is index 0 and levelselect index 1, so level n has build index n+1; for example,
		// level5 is index 6.
		Player.scenes = new[] { "Main", "levelselect" }.Concat (Enumerable.Range (1, 32).Select (n => "level" + n)).ToArray ();
		Player.build = Build;
		Application.LoadLevel ("Main");
		// The first frame has no objects; at its end the load of Main takes place and Build fills
		// it, so the second frame is the one that calls the new scripts' Start.
		Player.Frame ();
		Player.Frame ();
	}

	public static void Main () {
		Start ();
		string line;
		// Stops at end of input or once a frame has set quit; a failing command, such as an
		// unknown name or a missing word, is printed and reading goes on.
		while (!Player.quit && (line = Console.ReadLine ()) != null) {
			try {
				Run (line);
			} catch (Exception e) {
				Console.Error.WriteLine (e.Message);
			}
		}
	}

	/// <summary>
	/// Runs one command, then one frame.
	/// </summary>
	public static void Run (string line) {
		string[] word = line.Split (' ');
		switch (word [0]) {
		case "click":
			// Invokes every public parameterless method named word[1], on all scripts of all
			// objects, active or not; the copy keeps objects made or destroyed by a call from
			// breaking the loop.
			foreach (GameObject go in Player.objects.ToArray ()) {
				foreach (MonoBehaviour script in go.GetComponents<MonoBehaviour> ()) {
					MethodInfo method = script.GetType ().GetMethod (word [1], Type.EmptyTypes);
					if (method != null) method.Invoke (script, null);
				}
			}
			break;
		case "key":
			// The key is cleared at the end of the next frame, so it counts in that one frame
			// only.
			Player.key = Enum.Parse<KeyCode> (word [1]);
			break;
		case "tap":
			Player.tap = new System.Numerics.Vector2 (float.Parse (word [1]), float.Parse (word [2]));
			break;
		case "move":
			Find (word [1]).transform.position = new Vector3 (float.Parse (word [2]), float.Parse (word [3]), float.Parse (word [4]));
			break;
		case "off":
			Find (word [1]).SetActive (false);
			break;
		case "frames":
			// "frames 3" runs three frames here and one more below, four in all.
			for (int i = 0; i < int.Parse (word [1]); i++) Player.Frame ();
			break;
		case "show":
			// Prints after its frame, so a scene loaded by the last command has had its first.
			Player.Frame ();
			Show ();
			// Returning skips the closing frame, so show runs exactly one frame.
			return;
		}
		// Every other command, an unknown word included, ends with one frame.
		Player.Frame ();
	}

	public static GameObject Find (string name) {
		// Throws when no object has the name; among duplicates, the earliest made wins.
		return Player.objects.First (o => o.name == name);
	}

	/// <summary>
	/// The scenes' objects, as the editor would have set them up.
	/// </summary>
	static void Build (string scene) {
		if (scene == "Main") {
			new GameObject ("Main").AddComponent<Main> ();
			new GameObject ("quit").AddComponent<quit> ();
			GameObject panel = new GameObject ("more");
			panel.AddComponent<Renderer> ();
			panel.AddComponent<more> ();
		} else if (scene == "levelselect") {
			GameObject screen = new GameObject ("levelselect");
			levelselect select = screen.AddComponent<levelselect> ();
			screen.AddComponent<loadlevel> ();
			// Each public GameObject field gets a new object named after the field, and each Text
			// field gets a new object holding a Text; other fields stay unset.
			foreach (FieldInfo field in typeof (levelselect).GetFields ()) {
				if (field.FieldType == typeof (GameObject)) field.SetValue (select, new GameObject (field.Name));
				if (field.FieldType == typeof (Text)) field.SetValue (select, new GameObject (field.Name).AddComponent<Text> ());
			}
		} else {
			// Every scene other than Main and levelselect, that is, each level, gets the same
			// objects.
			GameObject buttons = new GameObject ("menu");
			buttons.AddComponent<menu> ();
			buttons.AddComponent<gecis> ();
			GameObject car = new GameObject ("car");
			car.AddComponent<CarControllerV2> ();
			car.AddComponent<mobileenabler> ();
			new GameObject ("gate") { tag = "gate" }.transform.position = new Vector3 (0, 0, 50);
			new GameObject ("arrow").AddComponent<target> ().transform.position = new Vector3 (5, 2, 0);
			GameObject shape = new GameObject ("mesh");
			shape.transform.position = new Vector3 (10, 0, 0);
			shape.AddComponent<MeshFilter> ().sharedMesh = new Mesh { vertices = new[] { new Vector3 (0, 0, 0), new Vector3 (1, 0, 0), new Vector3 (0, 1, 0) } };
			shape.AddComponent<blocker> ();
		}
	}

	static void Show () {
		Console.WriteLine ("scene " + Application.loadedLevelName);
		foreach (GameObject go in Player.objects) {
			Console.WriteLine (go.name + " active=" + go.activeSelf + " tag=" + go.tag + " position=" + go.transform.position + " forward=" + go.transform.forward);
			foreach (Component part in go.GetComponents<Component> ()) {
				if (part is Text) Console.WriteLine ("  text " + ((Text) part).text);
				if (part is MeshFilter) Console.WriteLine ("  vertices " + string.Join (" ", ((MeshFilter) part).sharedMesh.vertices));
				if (part is MonoBehaviour) Console.WriteLine ("  " + part.GetType ().Name + string.Concat (part.GetType ().GetFields ().Select (f => " " + f.Name + "=" + Value (f.GetValue (part)))));
			}
		}
	}

	static string Value (object value) {
		if (value == null) return "not set";
		// A bool prints as True or False, while an enum, not being primitive, prints as "set".
		return value is string || value.GetType ().IsPrimitive ? value.ToString () : "set";
	}
}
