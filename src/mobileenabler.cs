using UnityEngine;

public class mobileenabler : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// Needs a CarControllerV2 on the same object; otherwise GetComponent returns null and this
		// line throws.
		GetComponent<CarControllerV2>().mobileController = true;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
