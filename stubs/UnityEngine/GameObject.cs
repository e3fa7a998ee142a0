// A plain stand-in for the Unity engine: objects, their components and transforms.
using System.Collections.Generic;
using System.Linq;
using N = System.Numerics;

namespace UnityEngine {

	public class GameObject {

		public string name;
		public string tag = "Untagged";
		public readonly Transform transform;
		internal bool kept;
		readonly List<Component> components = new List<Component> ();

		public GameObject (string name) {
			this.name = name;
			transform = new Transform { gameObject = this };
			components.Add (transform);
			Player.objects.Add (this);
		}

		public bool activeSelf { get; private set; } = true;

		public bool activeInHierarchy {
			get { return activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		/// <summary>
		/// Like the engine, OnEnable runs at once when the object is active.
		/// </summary>
		public T AddComponent<T> () where T : Component, new () {
			T component = new T { gameObject = this };
			components.Add (component);
			if (activeInHierarchy) Player.Call (component as MonoBehaviour, "OnEnable");
			return component;
		}

		public T GetComponent<T> () {
			return components.OfType<T> ().FirstOrDefault ();
		}

		public T[] GetComponents<T> () {
			return components.OfType<T> ().ToArray ();
		}

		/// <summary>
		/// Turning an object on runs no OnEnable here, and turning it off calls OnDisable on its
		/// own scripts only. Unity runs both, for the whole hierarchy.
		/// </summary>
		public void SetActive (bool value) {
			if (!value && activeInHierarchy) {
				foreach (MonoBehaviour script in GetComponents<MonoBehaviour> ()) Player.Call (script, "OnDisable");
			}
			activeSelf = value;
		}

		internal void Destroy () {
			if (Player.objects.Remove (this)) {
				SetActive (false);
				foreach (MonoBehaviour script in GetComponents<MonoBehaviour> ()) Player.Call (script, "OnDestroy");
			}
		}

		/// <summary>
		/// Finds active objects only, in the order they were made.
		/// </summary>
		public static GameObject[] FindGameObjectsWithTag (string tag) {
			// A tag that is not defined just finds nothing in this stub, where Unity throws.
			return Player.objects.Where (o => o.tag == tag && o.activeInHierarchy).ToArray ();
		}

		public static GameObject FindGameObjectWithTag (string tag) {
			return FindGameObjectsWithTag (tag).FirstOrDefault ();
		}
	}

	public class Component {

		public GameObject gameObject { get; internal set; }

		public Transform transform {
			get { return gameObject.transform; }
		}

		public T GetComponent<T> () {
			return gameObject.GetComponent<T> ();
		}
	}

	/// <summary>
	/// A position and a rotation in the parent's space; forward is +Z turned by the rotation, y up.
	/// </summary>
	public class Transform : Component {

		public Vector3 localPosition;
		N.Quaternion localRotation = N.Quaternion.Identity;
		Transform up;

		public Transform parent {
			get { return up; }
			// Only the world position is kept across a reparent here; Unity keeps the world
			// rotation too.
			set {
				Vector3 world = position;
				up = value;
				position = world;
			}
		}

		N.Quaternion rotation {
			get { return up == null ? localRotation : up.rotation * localRotation; }
		}

		public Vector3 position {
			get { return up == null ? localPosition : up.TransformPoint (localPosition); }
			set { localPosition = up == null ? value : N.Vector3.Transform (value - (N.Vector3) up.position, N.Quaternion.Inverse (up.rotation)); }
		}

		public Vector3 forward {
			get { return N.Vector3.Transform (N.Vector3.UnitZ, rotation); }
		}

		public Vector3 TransformPoint (Vector3 point) {
			return N.Vector3.Transform (point, rotation) + position;
		}

		public void LookAt (Transform target) {
			if (target == null) return;
			N.Vector3 way = N.Vector3.Normalize (target.position - (N.Vector3) position);
			N.Quaternion world = N.Quaternion.CreateFromYawPitchRoll ((float) System.Math.Atan2 (way.X, way.Z), (float) -System.Math.Asin (way.Y), 0);
			localRotation = up == null ? world : N.Quaternion.Inverse (up.rotation) * world;
		}
	}

	public struct Vector3 {

		public float x, y, z;

		public Vector3 (float x, float y, float z) {
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static implicit operator N.Vector3 (Vector3 v) {
			return new N.Vector3 (v.x, v.y, v.z);
		}

		public static implicit operator Vector3 (N.Vector3 v) {
			return new Vector3 (v.X, v.Y, v.Z);
		}

		public override string ToString () {
			return string.Format (System.Globalization.CultureInfo.InvariantCulture, "({0:0.##}, {1:0.##}, {2:0.##})", x, y, z);
		}
	}

	public class ExecuteInEditMode : System.Attribute {
	}
}
