using UnityEngine;

public class ConfirmButton1 : MonoBehaviour {

	public GameObject purchaseinfo1;

	void Start () {
	}

	void Update () {
	}

	// Buys what Powerupnumber names for Powerupcost: a power-up (0 to 3) or the next tier of an
	// upgrade (20 + n, 30 + n, 40 + n, 49 + n).
	void OnMouseDown () {
		if (Input.GetKey (KeyCode.Mouse0)) {
			int number = PlayerPrefs.GetInt ("Powerupnumber");
			if (number == 0)
				Buy ("Scoremultipliergot", 0, 1);
			if (number == 1)
				Buy ("Shieldgot", 0, 1);
			if (number == 2 && PlayerPrefs.GetInt ("Bombgot") < PlayerPrefs.GetInt ("Bombcapacity"))
				Buy ("Bombgot", PlayerPrefs.GetInt ("Bombgot"), PlayerPrefs.GetInt ("Bombgot") + 1);
			if (number == 3)
				Buy ("Shrinkgot", 0, 1);
			if (number >= 20 && number <= 23)
				Buy ("Magnetpower", number - 20, number - 19);
			if (number >= 30 && number <= 33)
				Buy ("Headstartpower", number - 30, number - 29);
			if (number >= 40 && number <= 43)
				Buy ("Shieldstrength", number - 40, number - 39);
			if (number >= 50 && number <= 53)
				Buy ("Bombcapacity", number - 49, number - 48);
		}
	}

	// Only while the key still holds the value it is bought from, so a purchase charges once.
	void Buy (string key, int from, int to) {
		if (PlayerPrefs.GetInt (key) == from && PlayerPrefs.GetInt ("Coins") >= PlayerPrefs.GetInt ("Powerupcost")) {
			PlayerPrefs.SetInt ("Coins", PlayerPrefs.GetInt ("Coins") - PlayerPrefs.GetInt ("Powerupcost"));
			PlayerPrefs.SetInt (key, to);
			this.purchaseinfo1.active = false;
		}
	}
}
