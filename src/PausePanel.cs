using UnityEngine;

/// <summary>
/// Ends the level: the rooms call GameFinish once every puzzle is solved, and again on every frame
/// after that, which changes nothing more.
/// </summary>
public class PausePanel : MonoBehaviour {

	public static PausePanel Pause;

	// The level's finish panel; the scene keeps it hidden until the level is finished.
	public GameObject FinishPanel;

	void Awake () {
		Pause = this;
	}

	public void GameFinish () {
		FinishPanel.SetActive (true);
	}
}
