/*
 * Opens the purchase panel for the next shield strength tier on a left click. The stored
 * "Shieldstrength" level picks a tier code and a price, which are saved in the shared
 * "Powerupnumber" and "Powerupcost" keys. The panel is then activated, and its text depends on how
 * "Coins" compares with that price.
 */
using System;

[Serializable]
public class ShieldStrengthPurchase : UnityEngine.MonoBehaviour {
    
    public UnityEngine.GameObject purchaseinfo1;
    
    public UnityEngine.GUIText itemdescription1;
    
    public UnityEngine.GUIText purchaseinfotext1;
    
    public UnityEngine.GUIText purchaseinfotext2;
    
    public ShieldStrengthPurchase() {
    }
    
    // Use this for initialization
    public virtual void Start() {
    }
    
    // Update is called once per frame
    public virtual void Update() {
    }
    
    /// <summary>
    /// Level 0 gives code 40 at 500, and each later level adds 1 to the code and 500 to the price,
    /// ending at 43 for 2000. None of the branches modifies "Shieldstrength", so at most one
    /// matches. Levels above 3 leave both keys as they stood.
    /// </summary>
    public virtual void OnMouseDown() {
        if (UnityEngine.Input.GetKey("mouse 0")) {
            if ((UnityEngine.PlayerPrefs.GetInt("Shieldstrength") == 0)) {
                UnityEngine.PlayerPrefs.SetInt("Powerupnumber", 40);
                UnityEngine.PlayerPrefs.SetInt("Powerupcost", 500);
            }
            if ((UnityEngine.PlayerPrefs.GetInt("Shieldstrength") == 1)) {
                UnityEngine.PlayerPrefs.SetInt("Powerupnumber", 41);
                UnityEngine.PlayerPrefs.SetInt("Powerupcost", 1000);
            }
            if ((UnityEngine.PlayerPrefs.GetInt("Shieldstrength") == 2)) {
                UnityEngine.PlayerPrefs.SetInt("Powerupnumber", 42);
                UnityEngine.PlayerPrefs.SetInt("Powerupcost", 1500);
            }
            if ((UnityEngine.PlayerPrefs.GetInt("Shieldstrength") == 3)) {
                UnityEngine.PlayerPrefs.SetInt("Powerupnumber", 43);
                UnityEngine.PlayerPrefs.SetInt("Powerupcost", 2000);
            }
            // The panel opens before funds are checked, so it also carries the not-enough-coins
            // message.
            this.purchaseinfo1.gameObject.active = true;
            // Strict comparisons leave a gap: with 1500 coins at level 2 (price 1500), neither
            // branch fires and the previous texts remain.
            if ((UnityEngine.PlayerPrefs.GetInt("Coins") > UnityEngine.PlayerPrefs.GetInt("Powerupcost"))) {
                this.itemdescription1.text = "Lets your shield take more asteroid hits";
                this.purchaseinfotext1.text = "Confirm Purchase?";
                this.purchaseinfotext2.text = string.Empty;
            }
            if ((UnityEngine.PlayerPrefs.GetInt("Coins") < UnityEngine.PlayerPrefs.GetInt("Powerupcost"))) {
                this.itemdescription1.text = "Lets your shield take more asteroid hits";
                this.purchaseinfotext1.text = "You don\'t have enough coins";
                this.purchaseinfotext2.text = "Buy more in the store";
            }
        }
    }
}
