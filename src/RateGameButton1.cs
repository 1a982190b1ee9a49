/*
 * A press shows the pressed-state object and plays the click sound. After 0.5 seconds it hides the
 * object and opens a store page link through Application.OpenURL.
 */
using UnityEngine;
using System.Collections;

public class RateGameButton1 : MonoBehaviour {

	public AudioClip buttonsound1;
	public GameObject buttonpressed1;

	void Start () {
	
	}

	void Update () {
	
	}

	IEnumerator OnMouseDown () {
		if (Input.GetKey (KeyCode.Mouse0)) {
			this.buttonpressed1.active = true;
			AudioSource.PlayClipAtPoint (buttonsound1, new Vector3 (0, 0, 0));
			yield return new WaitForSeconds(0.5f);
			this.buttonpressed1.active = false;
			Application.OpenURL("https://play.google.com/store/apps/details?id=com.zenrodex.asteroiddodge");
		}
	}
}
