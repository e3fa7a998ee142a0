using UnityEngine;

/// <summary>
/// Runs in the editor too, so the handles appear while editing the scene.
/// </summary>
[ExecuteInEditMode]
public class blocker : MonoBehaviour {
	
	private Mesh mesh;
	private Vector3[] verts;
	private Vector3 vertPos;
	private GameObject[] handles;
	
	
	void OnEnable()
	{
		// This is the shared mesh, so moving handles changes the mesh asset for every object using
		// it.
		mesh = GetComponent<MeshFilter>().sharedMesh;
		verts = mesh.vertices;
		foreach (Vector3 vert in verts)
		{
			vertPos = transform.TransformPoint(vert); // converts the point from local to world space
			GameObject handle = new GameObject("handle"); // add a new object
			handle.transform.position = vertPos; // moves it to the vertex
			handle.transform.parent = transform; // sets the parent to be this object
			// The tag must exist in the tag manager or this assignment throws.
			handle.tag = "handle";
		}
		
	}
	
	void OnDisable()
	{
		// This removes every object tagged handle, not only this object's children.
		GameObject[] toDestroy = GameObject.FindGameObjectsWithTag ("handle");
		foreach (GameObject handle in toDestroy) DestroyImmediate(handle);
	}
	
	void Update()
	{
		handles = GameObject.FindGameObjectsWithTag ("handle");
		for (int i = 0; i < verts.Length; i++)
		{
			// Handle i is taken as vertex i. Local position matches the local-space vertex data.
			verts[i] = handles[i].transform.localPosition;
		}
		
		mesh.vertices = verts;
		mesh.RecalculateBounds();
		// Bounds and normals go stale after the vertices move.
		mesh.RecalculateNormals();
	}
}
