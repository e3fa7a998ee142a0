// A plain stand-in for the Unity engine's immediate-mode GUI: it draws nothing, and a button
// reports the host's tap.

namespace UnityEngine {

	public static class GUI {

		/// <summary>
		/// True when this frame's tap falls inside the rect; the first such button takes the tap.
		/// </summary>
		public static bool Button (Rect position, Texture image, GUIStyle style) {
			if (Player.tap == null) return false;
			float x = Player.tap.Value.X, y = Player.tap.Value.Y;
			if (x < position.x || y < position.y || x > position.x + position.width || y > position.y + position.height) return false;
			Player.tap = null;
			return true;
		}
	}

	public class GUIStyle {
	}

	public struct Rect {

		public float x, y, width, height;

		public Rect (float x, float y, float width, float height) {
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}
	}
}
