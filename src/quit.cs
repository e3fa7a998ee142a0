using UnityEngine;

public class quit : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
		// Keeps one copy alive across scene loads, so Escape works in every later scene; the copy
		// made each time this scene loads again goes.
		if (FindObjectsOfType<quit> ().Length > 1) {
			Destroy (gameObject);
			return;
		}
		DontDestroyOnLoad (gameObject);
	}
	
	// Update is called once per frame
	void Update () {
		// On Android the back button reports as Escape.
		if (Input.GetKeyDown (KeyCode.Escape)) {
			Application.LoadLevel ("Main");
		}
	}
}
