/*
 * Start resets the saved "Gamepaused" flag to 0, and a left-button press loads scene 2.
 */
using UnityEngine;

public class MainMenu1 : MonoBehaviour {

	public AudioClip buttonsound1;

	void Start () {
		PlayerPrefs.SetInt ("Gamepaused", 0);
	}

	void Update () {
	
	}

	void OnMouseDown () {
		if (Input.GetKey (KeyCode.Mouse0))
			Application.LoadLevel (2);
	}
}
