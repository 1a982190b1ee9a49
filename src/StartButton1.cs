/*
 * Start saves "Lastscreen" as 0. Unless "AdsDisplay" is nonzero, it also gives first-run coins and
 * runs an ad counter. A press shows the loading screen, hides this button, clears "Gamepaused",
 * plays the click sound and loads scene 3.
 */
using UnityEngine;
using System.Collections;

using UnityEngine.Advertisements;

public class StartButton1 : MonoBehaviour {
	
	public AudioClip buttonsound1;
	public GameObject startpressed1;
	public GameObject loadingscreen1;

	public int adscount;

	IEnumerator Start () {
		PlayerPrefs.SetInt ("Lastscreen", 0);
		if(PlayerPrefs.GetInt ("AdsDisplay") == 0){
			// The first run sets the saved coins to 500 and sets AdsCount to 2, so an ad shows on
			// the very first start.
			if(PlayerPrefs.GetInt ("FirstGo") == 0){
				PlayerPrefs.SetInt ("Coins", 500);
				PlayerPrefs.SetInt ("AdsCount", 2);
				PlayerPrefs.SetInt ("FirstGo", 1);
			}
			// The counter only changes once ads are ready. If they never become ready, this start
			// neither shows an ad nor counts.
			while (!Advertisement.isInitialized || !Advertisement.IsReady()) {
				yield return new WaitForSeconds(0.5f);
			}
			// Cycle: at 2 an ad is shown and the counter resets to 0; otherwise it goes up by one.
			// This gives 0, 1, 2 and then an ad, so one ad every three counted starts.
			if(PlayerPrefs.GetInt("AdsCount") == 2){
			Advertisement.Show();
			PlayerPrefs.SetInt("AdsCount", 0);
		}
		else {
			this.adscount = PlayerPrefs.GetInt("AdsCount");
			this.adscount++;
			PlayerPrefs.SetInt("AdsCount", this.adscount);
		}
		}
	}
	
	void Update () {
	
	}
	
	void OnMouseDown () {
		if (Input.GetKey (KeyCode.Mouse0)) {
			this.startpressed1.active = true;
			this.loadingscreen1.SetActive(true);
			gameObject.active = false;
			PlayerPrefs.SetInt ("Gamepaused", 0);
			AudioSource.PlayClipAtPoint (buttonsound1, new Vector3 (0, 0, 0));
			Application.LoadLevel (3);
		}
	}
}
