/*
 * A left-button press shows the pressed-state object, hides this button, plays the click sound at
 * the origin and loads scene 6.
 */
using UnityEngine;

public class BoostsButton1 : MonoBehaviour {

	public AudioClip buttonsound1;
	public GameObject powerupsbuttonpressed1;

	void Update () {
	
	}

	void OnMouseDown () {
		if (Input.GetKey (KeyCode.Mouse0)) {
			this.powerupsbuttonpressed1.active = true;
			gameObject.active = false;
			AudioSource.PlayClipAtPoint (buttonsound1, new Vector3 (0, 0, 0));
			Application.LoadLevel (6);
		}
	}
}
