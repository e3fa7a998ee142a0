// A plain stand-in for the Unity engine's renderers, textures and meshes. It draws nothing:
// each holds what it is given.

namespace UnityEngine {

	public class Renderer : Component {

		public Material material = new Material ();
	}

	public class Material {

		public Texture mainTexture;
	}

	public class Texture {
	}

	public enum TextureFormat {
		DXT1
	}

	public class Texture2D : Texture {

		public readonly int width, height;
		internal readonly byte[] data;

		public Texture2D (int width, int height, TextureFormat format, bool mipmap) {
			this.width = width;
			this.height = height;
		}

		/// <summary>
		/// A downloaded image, kept as its bytes.
		/// </summary>
		internal Texture2D (byte[] data) {
			this.data = data;
		}
	}

	public class MeshFilter : Component {

		public Mesh sharedMesh;
	}

	public class Mesh {

		Vector3[] points = new Vector3[0];

		/// <summary>
		/// Hands out and takes a copy, as the engine does.
		/// </summary>
		public Vector3[] vertices {
			get { return (Vector3[]) points.Clone (); }
			set { points = (Vector3[]) value.Clone (); }
		}

		// Nothing is drawn, so there are no bounds or normals to keep.
		public void RecalculateBounds () {
		}

		public void RecalculateNormals () {
		}
	}
}
