using UnityEngine;

public class quit : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
		// Keeps this object alive across scene loads, so Escape works in every later scene.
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
