/*
 * Waits seven seconds after starting, then replaces this scene with Main Scene.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;

public class FlashScene : MonoBehaviour {

	// Use this for initialization
	void Start () {
		StartCoroutine (wait ());
	}

	IEnumerator wait(){
		// Uses scaled time, so a zero timeScale delays the switch indefinitely.
		yield return new WaitForSeconds(7);
		SceneManager.LoadScene("Main Scene");
	}
}
