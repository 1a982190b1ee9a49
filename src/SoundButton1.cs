/*
 * Sound toggle: a saved "Sound" of 0 shows the on icon and 1 shows the off icon. Each press flips
 * the value, swaps the icons, sets the global listener volume (0 when off, 1 when on) and shows
 * the pressed highlight for 0.5 seconds.
 */
using UnityEngine;
using System.Collections;

public class SoundButton1 : MonoBehaviour {
	
	public AudioClip buttonsound1;
	public GameObject buttonpressed1;
	public GameObject soundon1;
	public GameObject soundoff1;
	
	void Start () {
		// Start only sets the icons and leaves AudioListener.volume alone. A value other than 0 or
		// 1 leaves both icons as the scene has them.
		if(PlayerPrefs.GetInt("Sound") == 0){
			this.soundon1.active = true;
			this.soundoff1.active = false;
		}
		if(PlayerPrefs.GetInt("Sound") == 1){
			this.soundon1.active = false;
			this.soundoff1.active = true;
		}
	}
	
	void Update () {
	}
	
	IEnumerator OnMouseDown () {
		if (Input.GetKey (KeyCode.Mouse0)) {
			this.buttonpressed1.active = true;

			// The else-if makes one press flip the setting once. Without it, the first branch
			// would save 1 and a second check would flip it straight back to 0.
			if(PlayerPrefs.GetInt("Sound") == 0){
				this.soundon1.active = false;
				this.soundoff1.active = true;
				PlayerPrefs.SetInt("Sound", 1);
				AudioSource.PlayClipAtPoint (buttonsound1, new Vector3 (0, 0, 0));
				AudioListener.volume = 0;
			}
			
			else if(PlayerPrefs.GetInt("Sound") == 1){
				this.soundon1.active = true;
				this.soundoff1.active = false;
				PlayerPrefs.SetInt("Sound", 0);
				AudioSource.PlayClipAtPoint (buttonsound1, new Vector3 (0, 0, 0));
				AudioListener.volume = 1;
			}

			yield return new WaitForSeconds(0.5f);
			this.buttonpressed1.active = false;
		}
	}
}
