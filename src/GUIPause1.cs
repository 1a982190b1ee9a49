/*
 * Pause button: a press swaps to the guipause2 control, deactivates rocket1, freezes game time and
 * saves "Gamepaused" as 1. GUIPause2 reverses each of these steps.
 */
using UnityEngine;

public class GUIPause1 : MonoBehaviour {

	public GameObject guipause1;
	public GameObject guipause2;
	public GameObject rocket1;

	void Start () {
		// The resume control's renderer starts hidden, so only the pause control shows before the
		// first pause.
		this.guipause2.GetComponent<Renderer> ().enabled = false;
	}

	void Update () {
	
	}

	void OnMouseDown () {
		if (Input.GetKey (KeyCode.Mouse0)) {
			this.guipause1.gameObject.active = false;
			this.guipause2.gameObject.active = true;
			this.guipause1.GetComponent<Renderer> ().enabled = false;
			this.guipause2.GetComponent<Renderer> ().enabled = true;
			this.rocket1.active = false;
			// A time scale of 0 stops scaled time, so WaitForSeconds coroutines stall until
			// GUIPause2 sets it back to 1.
			Time.timeScale = 0;

			PlayerPrefs.SetInt ("Buttonpressed", 1);
			PlayerPrefs.SetInt ("Gamepaused", 1);
		}
	}
}
