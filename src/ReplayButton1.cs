/*
 * Start saves "Lastscreen" as 0 and shows an ad once the Advertisement API is ready. A press plays
 * the click sound, shows the loading screen and loads scene 3.
 */
using UnityEngine;
using System.Collections;

using UnityEngine.Advertisements;

public class ReplayButton1 : MonoBehaviour {

	public AudioClip buttonsound1;
	public GameObject loadingscreen1;

	IEnumerator Start () {
		PlayerPrefs.SetInt ("Lastscreen", 0);
		// Ad readiness is polled every 0.5 seconds. If ads never become ready, the loop keeps
		// waiting and no ad is shown.
		while (!Advertisement.isInitialized || !Advertisement.IsReady()) {
			yield return new WaitForSeconds(0.5f);
		}
		Advertisement.Show();
	}
	
	void Update () {
	
	}

	void OnMouseDown () {
		if (Input.GetKey (KeyCode.Mouse0)) {
			AudioSource.PlayClipAtPoint (buttonsound1, new Vector3 (0, 0, 0));
			this.loadingscreen1.active = true;
			Application.LoadLevel (3);
		}
	}
}
