/*
 * When the object starts, adds 500 to the saved "Coins" total (for example 250 becomes 750) and
 * sets "CoinsBought" to 1.
 */
using UnityEngine;

public class Buy500coins1 : MonoBehaviour {
	public static int newcoins;
	public static int coinssaved1;
	public static int coinstotal1;
	
	void Start () {

		newcoins = 500;
		
		coinssaved1 = PlayerPrefs.GetInt ("Coins");
		coinstotal1 = newcoins + coinssaved1;
		PlayerPrefs.SetInt ("Coins", coinstotal1);
		
		Debug.Log("500 coins bought");
		
		PlayerPrefs.SetInt ("CoinsBought", 1);
		
	}
	
	void Update () {
		
		
	}
}
