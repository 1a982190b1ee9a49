/*
 * A left-button press plays the click sound at the world origin and loads scene 6.
 */
using UnityEngine;

public class BoostsButton2 : MonoBehaviour {

	public AudioClip buttonsound1;

	void Update () {
	
	}

	void OnMouseDown () {
		if (Input.GetKey (KeyCode.Mouse0)) {
			AudioSource.PlayClipAtPoint (buttonsound1, new Vector3 (0, 0, 0));
			Application.LoadLevel (6);
		}
	}
}
