/*
 * Resume button: a press undoes GUIPause1 by showing guipause1, hiding guipause2, reactivating
 * rocket1, restoring time scale 1 and saving "Gamepaused" as 0.
 */
using UnityEngine;

public class GUIPause2 : MonoBehaviour {

	public GameObject guipause1;
	public GameObject guipause2;
	public GameObject rocket1;
	public AudioClip buttonsound1;

	void Start () {
	}

	void Update () {
	}

	void OnMouseDown () {
		if (Input.GetKey (KeyCode.Mouse0)) {
			this.guipause1.gameObject.active = true;
			this.guipause2.gameObject.active = false;
			this.guipause1.GetComponent<Renderer> ().enabled = true;
			this.guipause2.GetComponent<Renderer> ().enabled = false;
			this.rocket1.active = true;
			// The click sound plays here after unpausing. GUIPause1 plays none.
			Time.timeScale = 1;
			AudioSource.PlayClipAtPoint (buttonsound1, new Vector3 (0, 0, 0));

			PlayerPrefs.SetInt ("Buttonpressed", 1);
			PlayerPrefs.SetInt ("Gamepaused", 0);
		}
	}
}
