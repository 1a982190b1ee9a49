/*
 * Opens the purchase panel for the next bomb capacity tier when this object is clicked. The stored
 * "Bombcapacity" level picks a tier code and a price, and both are written to the shared
 * "Powerupnumber" and "Powerupcost" keys. The panel is then shown, and its text depends on how
 * "Coins" compares with that price.
 */
using System;

[Serializable]
public class BombCapacityPurchase : UnityEngine.MonoBehaviour {
    
    public UnityEngine.GameObject purchaseinfo1;
    
    public UnityEngine.GUIText itemdescription1;
    
    public UnityEngine.GUIText purchaseinfotext1;
    
    public UnityEngine.GUIText purchaseinfotext2;
    
    public BombCapacityPurchase() {
    }
    
    // Use this for initialization
    public virtual void Start() {
    }
    
    // Update is called once per frame
    public virtual void Update() {
    }
    
    /// <summary>
    /// Tiers start at level 1, the value the power-up screens store when the key reads 0. Level 1
    /// gives code 50 at 500, and each level after it adds 1 to the code and 500 to the price. At
    /// any level outside 1 to 4, both keys keep their earlier values.
    /// </summary>
    public virtual void OnMouseDown() {
        if (UnityEngine.Input.GetKey("mouse 0")) {
            if ((UnityEngine.PlayerPrefs.GetInt("Bombcapacity") == 1)) {
                UnityEngine.PlayerPrefs.SetInt("Powerupnumber", 50);
                UnityEngine.PlayerPrefs.SetInt("Powerupcost", 500);
            }
            if ((UnityEngine.PlayerPrefs.GetInt("Bombcapacity") == 2)) {
                UnityEngine.PlayerPrefs.SetInt("Powerupnumber", 51);
                UnityEngine.PlayerPrefs.SetInt("Powerupcost", 1000);
            }
            if ((UnityEngine.PlayerPrefs.GetInt("Bombcapacity") == 3)) {
                UnityEngine.PlayerPrefs.SetInt("Powerupnumber", 52);
                UnityEngine.PlayerPrefs.SetInt("Powerupcost", 1500);
            }
            if ((UnityEngine.PlayerPrefs.GetInt("Bombcapacity") == 4)) {
                UnityEngine.PlayerPrefs.SetInt("Powerupnumber", 53);
                UnityEngine.PlayerPrefs.SetInt("Powerupcost", 2000);
            }
            // The panel opens before the coin check, so a player short of coins still sees it,
            // with the shortfall message.
            this.purchaseinfo1.gameObject.active = true;
            // With 600 coins at level 1 (price 500), the confirm prompt shows. The test is strict,
            // so with exactly 500 neither branch runs and the three texts keep what they last
            // showed.
            if ((UnityEngine.PlayerPrefs.GetInt("Coins") > UnityEngine.PlayerPrefs.GetInt("Powerupcost"))) {
                this.itemdescription1.text = "Allows your rocket to carry more bombs";
                this.purchaseinfotext1.text = "Confirm Purchase?";
                this.purchaseinfotext2.text = string.Empty;
            }
            if ((UnityEngine.PlayerPrefs.GetInt("Coins") < UnityEngine.PlayerPrefs.GetInt("Powerupcost"))) {
                this.itemdescription1.text = "Allows your rocket to carry more bombs";
                this.purchaseinfotext1.text = "You don\'t have enough coins";
                this.purchaseinfotext2.text = "Buy more in the store";
            }
        }
    }
}
