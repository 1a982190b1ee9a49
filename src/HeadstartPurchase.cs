/*
 * Opens the purchase panel for the next headstart tier on a left click. The "Headstartpower" level
 * selects a tier code and a price, which are written to the shared "Powerupnumber" and
 * "Powerupcost" keys. The panel is then activated, and its text is chosen by comparing "Coins"
 * against the stored price.
 */
using System;

[Serializable]
public class HeadstartPurchase : UnityEngine.MonoBehaviour {
    
    public UnityEngine.GameObject purchaseinfo1;
    
    public UnityEngine.GUIText itemdescription1;
    
    public UnityEngine.GUIText purchaseinfotext1;
    
    public UnityEngine.GUIText purchaseinfotext2;
    
    public HeadstartPurchase() {
    }
    
    // Use this for initialization
    public virtual void Start() {
    }
    
    // Update is called once per frame
    public virtual void Update() {
    }
    
    /// <summary>
    /// Levels here start at 0: level 0 gives code 30 at 500, and level 3 gives 33 at 2000. Each
    /// test rereads "Headstartpower" but none changes it, so at most one tier applies. Other levels
    /// leave both keys as they were.
    /// </summary>
    public virtual void OnMouseDown() {
        if (UnityEngine.Input.GetKey("mouse 0")) {
            if ((UnityEngine.PlayerPrefs.GetInt("Headstartpower") == 0)) {
                UnityEngine.PlayerPrefs.SetInt("Powerupnumber", 30);
                UnityEngine.PlayerPrefs.SetInt("Powerupcost", 500);
            }
            if ((UnityEngine.PlayerPrefs.GetInt("Headstartpower") == 1)) {
                UnityEngine.PlayerPrefs.SetInt("Powerupnumber", 31);
                UnityEngine.PlayerPrefs.SetInt("Powerupcost", 1000);
            }
            if ((UnityEngine.PlayerPrefs.GetInt("Headstartpower") == 2)) {
                UnityEngine.PlayerPrefs.SetInt("Powerupnumber", 32);
                UnityEngine.PlayerPrefs.SetInt("Powerupcost", 1500);
            }
            if ((UnityEngine.PlayerPrefs.GetInt("Headstartpower") == 3)) {
                UnityEngine.PlayerPrefs.SetInt("Powerupnumber", 33);
                UnityEngine.PlayerPrefs.SetInt("Powerupcost", 2000);
            }
            // The panel is shown whatever the balance; only its wording changes below.
            this.purchaseinfo1.gameObject.active = true;
            // The comparisons are strict, so coins equal to the price match neither branch and the
            // texts keep their previous contents. For example, 500 coins against a 500 price
            // leaves the panel text unchanged.
            if ((UnityEngine.PlayerPrefs.GetInt("Coins") > UnityEngine.PlayerPrefs.GetInt("Powerupcost"))) {
                this.itemdescription1.text = "Give your start distance a boost";
                this.purchaseinfotext1.text = "Confirm Purchase?";
                this.purchaseinfotext2.text = string.Empty;
            }
            if ((UnityEngine.PlayerPrefs.GetInt("Coins") < UnityEngine.PlayerPrefs.GetInt("Powerupcost"))) {
                this.itemdescription1.text = "Give your start distance a boost";
                this.purchaseinfotext1.text = "You don\'t have enough coins";
                this.purchaseinfotext2.text = "Buy more in the store";
            }
        }
    }
}
