using UnityEngine;

/// <summary>
/// Lets the player turn the room by dragging the mouse: horizontal movement turns it about Y,
/// vertical movement about X.
/// </summary>
public class RotateObject : MonoBehaviour {

	// Set by the room once every puzzle is solved, so the solved view holds.
	public bool Stop;

	void Update () {
		if (!Stop && Input.GetMouseButton (0)) {
			transform.Rotate (Input.GetAxis ("Mouse Y"), Input.GetAxis ("Mouse X"), 0);
		}
	}
}
