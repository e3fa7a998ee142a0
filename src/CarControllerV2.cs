using UnityEngine;

/// <summary>
/// The car's controller; mobileenabler switches it to the on-screen controls.
/// </summary>
public class CarControllerV2 : MonoBehaviour {

	public bool mobileController;
}
