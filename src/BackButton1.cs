/*
 * Back button: a left-button press plays the click sound at the world origin, then after 0.3
 * seconds loads the scene that matches the saved "Lastscreen" value.
 */
using UnityEngine;
using System.Collections;

public class BackButton1 : MonoBehaviour {

	public AudioClip buttonsound1;

	void Start () {
	
	}

	void Update () {
	
	}

	IEnumerator OnMouseDown () {
		if (Input.GetKey (KeyCode.Mouse0)) {
			AudioSource.PlayClipAtPoint (buttonsound1, new Vector3 (0, 0, 0));
			// Mapping: 2 and 4 load scene 4, 0 loads scene 2, and 3 loads scene 6. Any other value
			// only plays the sound.
			if(PlayerPrefs.GetInt("Lastscreen") == 2){
				yield return new WaitForSeconds(0.3f);
				Application.LoadLevel(4);
			}
			if(PlayerPrefs.GetInt("Lastscreen") == 0){
				yield return new WaitForSeconds(0.3f);
				Application.LoadLevel(2);
			}
			if(PlayerPrefs.GetInt("Lastscreen") == 3){
				yield return new WaitForSeconds(0.3f);
				Application.LoadLevel(6);
			}
			if(PlayerPrefs.GetInt("Lastscreen") == 4){
				yield return new WaitForSeconds(0.3f);
				Application.LoadLevel(4);

			}
		}
	}
}
