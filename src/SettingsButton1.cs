/*
 * A press shows the pressed highlight, plays the click sound, saves "Lastscreen" and "Gamepaused"
 * as 0, and loads scene 5 after 0.3 seconds.
 */
using UnityEngine;
using System.Collections;

public class SettingsButton1 : MonoBehaviour {
	
	public AudioClip buttonsound1;
	public GameObject settingspressed1;
	
	void Start () {
	}
	
	void Update () {
	}
	
	IEnumerator OnMouseDown () {
		if (Input.GetKey (KeyCode.Mouse0)) {
			this.settingspressed1.active = true;
			AudioSource.PlayClipAtPoint (this.buttonsound1, new Vector3 (0, 0, 0));
			// With "Lastscreen" at 0, BackButton1 returns to scene 2.
			PlayerPrefs.SetInt ("Lastscreen", 0);
			PlayerPrefs.SetInt ("Gamepaused", 0);
			yield return new WaitForSeconds (0.3f);
			Application.LoadLevel (5);
		}
	}
}
