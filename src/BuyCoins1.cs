/*
 * A press saves "Lastscreen" as 3, which BackButton1 maps back to scene 6, then loads scene 7.
 */
using UnityEngine;

public class BuyCoins1 : MonoBehaviour {

	void Start () {

	}

	void Update () {
	
	}

	void OnMouseDown () {
		if (Input.GetKey (KeyCode.Mouse0)){
			PlayerPrefs.SetInt("Lastscreen", 3);
			Application.LoadLevel(7);
		}
	}
}
