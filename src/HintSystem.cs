using UnityEngine;

/// <summary>
/// Keeps which of the room's puzzles are solved, for the hints. A room sets puzzleCount[i] when its
/// puzzle i + 1 is solved.
/// </summary>
public class HintSystem : MonoBehaviour {

	public static HintSystem hintSystem;

	// Sized in the scene to the room's puzzle count.
	public bool[] puzzleCount;

	void Awake () {
		hintSystem = this;
	}
}
