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
		// This object's own handles, in vertex order.
		handles = new GameObject[verts.Length];
		int index = 0;
		foreach (Vector3 vert in verts)
		{
			vertPos = transform.TransformPoint(vert); // converts the point from local to world space
			GameObject handle = new GameObject("handle"); // add a new object
			handle.transform.position = vertPos; // moves it to the vertex
			handle.transform.parent = transform; // sets the parent to be this object
			// The tag must exist in the tag manager or this assignment throws.
			handle.tag = "handle";
			handles[index++] = handle;
		}
		
	}
	
	void OnDisable()
	{
		// This removes only this object's own handles.
		foreach (GameObject handle in handles) DestroyImmediate(handle);
	}
	
	void Update()
	{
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
