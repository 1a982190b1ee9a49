using UnityEngine;

public class UnlockAchievements1 : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Reports full progress every frame while CoinsBought is 1, not just once.
		if (PlayerPrefs.GetInt ("CoinsBought") == 1) {
			Social.ReportProgress (AsteroidDodge.achievement_millionaire, 100.0, (bool success) => {});
		}

	
	}
}
