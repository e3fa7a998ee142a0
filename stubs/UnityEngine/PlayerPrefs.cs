// A plain stand-in for the Unity engine's saved values: the file PlayerPrefs.txt in the
// working folder, one key=value a line.
using System.Globalization;
using System.IO;

namespace UnityEngine {

	public static class PlayerPrefs {

		const string file = "PlayerPrefs.txt";

		/// <summary>
		/// A missing key gives 0.
		/// </summary>
		public static int GetInt (string key) {
			int value;
			int.TryParse (Get (key), NumberStyles.Integer, CultureInfo.InvariantCulture, out value);
			return value;
		}

		public static float GetFloat (string key) {
			float value;
			float.TryParse (Get (key), NumberStyles.Float, CultureInfo.InvariantCulture, out value);
			return value;
		}

		public static void DeleteAll () {
			File.WriteAllText (file, "");
		}

		static string Get (string key) {
			if (!File.Exists (file)) return null;
			foreach (string line in File.ReadAllLines (file)) {
				if (line.StartsWith (key + "=")) return line.Substring (key.Length + 1);
			}
			return null;
		}
	}
}
