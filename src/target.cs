/*
 * Each physics step turns this object toward the last found object tagged gate.
 */
using UnityEngine;

public class target : MonoBehaviour {

	public Transform gate;

	
	void LateUpdate () {
		gate = GameObject.FindGameObjectWithTag ("gate").transform;
	}

	void FixedUpdate () {
		transform.LookAt (gate);
	}
}
