/*
 * Drives the power-up shop screen. Each frame it reads the selected power-up from the shared
 * "Powerupnumber" key, shows the matching display object, sets each item's button pair from the
 * stored owned values, and writes the selected price to "Powerupcost". PowerUpsL1 and PowerUpsR1
 * step the selection through that same key, and purchase panels put tier codes there. This object
 * therefore follows the selection only through PlayerPrefs. Start resets the selection to 1,
 * raises a zero "Bombcapacity" to 1, shows the "hologram" object and records 0 in "Lastscreen".
 */
using System;

[Serializable]
public class PowerUps1 : UnityEngine.MonoBehaviour {
    
    public UnityEngine.TextMesh shieldcost1;
    
    public UnityEngine.TextMesh bombcost1;
    
    public UnityEngine.TextMesh shrinkcost1;
    
    public UnityEngine.TextMesh scoremultipliercost1;
    
    public UnityEngine.GameObject coinpurchaseinfo1;
    
    public UnityEngine.GameObject BuyCoins1;

    /// <summary>
    /// This is a copy of "Powerupnumber" refreshed at the top of every Update, so the constructor's
    /// 1 only holds before the first frame.
    /// </summary>
    public int powerupnumber;
    
    public UnityEngine.GameObject powerup0;
    
    public UnityEngine.GameObject powerup1;
    
    public UnityEngine.GameObject powerup2;
    
    public UnityEngine.GameObject powerup3;
    
    public UnityEngine.GameObject bombbutton1;
    
    public UnityEngine.GameObject bombbutton2;
    
    public UnityEngine.GameObject shieldbutton1;
    
    public UnityEngine.GameObject shieldbutton2;
    
    public UnityEngine.GameObject shrinkbutton1;
    
    public UnityEngine.GameObject shrinkbutton2;
    
    public UnityEngine.GameObject scoremultiplierbutton1;
    
    public UnityEngine.GameObject scoremultiplierbutton2;
    
    public UnityEngine.GameObject rocket1;
    
    public UnityEngine.GameObject shieldgot1;
    
    public PowerUps1() {
        this.powerupnumber = 1;
    }
    
    // Use this for initialization
    public virtual void Start() {
        this.coinpurchaseinfo1.SetActive(false);
        this.BuyCoins1.SetActive(false);
        // Resetting to 1 clears any tier code a purchase panel left in the key, so the arrows can
        // step again.
        UnityEngine.PlayerPrefs.SetInt("Powerupnumber", 1);
        // GetInt returns 0 for a missing key, so a new player also gets capacity 1. This matches
        // the first bomb capacity tier.
        if ((UnityEngine.PlayerPrefs.GetInt("Bombcapacity") == 0)) {
            UnityEngine.PlayerPrefs.SetInt("Bombcapacity", 1);
        }
        // Find returns only active objects, so an active object named "hologram" must exist when
        // Start runs. The result replaces whatever was assigned in the inspector.
        this.rocket1 = UnityEngine.GameObject.Find("hologram");
        this.rocket1.active = true;
        UnityEngine.PlayerPrefs.SetInt("Lastscreen", 0);
    }
    
    // Update is called once per frame
    public virtual void Update() {
        this.powerupnumber = UnityEngine.PlayerPrefs.GetInt("Powerupnumber");
        // The labels are fixed strings rewritten every frame, and they match the prices the four
        // setters below store.
        this.shieldcost1.text = "200";
        this.bombcost1.text = "100";
        this.shrinkcost1.text = "300";
        this.scoremultipliercost1.text = "500";
        // Only the selected power-up shows.
        this.powerup0.active = (this.powerupnumber == 0);
        this.powerup1.active = (this.powerupnumber == 1);
        this.powerup2.active = (this.powerupnumber == 2);
        this.powerup3.active = (this.powerupnumber == 3);
        // The capacity checks below override these two whenever "Bombgot" is at or below
        // "Bombcapacity". With 3 bombs and capacity 3, button1 is first enabled and then replaced
        // by button2. The checks against 5 decide alone only when "Bombgot" exceeds the capacity.
        if ((UnityEngine.PlayerPrefs.GetInt("Bombgot") < 5)) {
            this.bombbutton1.active = true;
            this.bombbutton2.active = false;
        }
        if ((UnityEngine.PlayerPrefs.GetInt("Bombgot") == 5)) {
            this.bombbutton1.active = false;
            this.bombbutton2.active = true;
        }
        if ((UnityEngine.PlayerPrefs.GetInt("Bombgot") < UnityEngine.PlayerPrefs.GetInt("Bombcapacity"))) {
            this.bombbutton1.active = true;
            this.bombbutton2.active = false;
        }
        if ((UnityEngine.PlayerPrefs.GetInt("Bombgot") == UnityEngine.PlayerPrefs.GetInt("Bombcapacity"))) {
            this.bombbutton1.active = false;
            this.bombbutton2.active = true;
        }
        // Owned items only move to their second button. No branch here turns the first button back
        // on or hides the shield marker, and the log repeats every frame while "Shieldgot" is 1.
        if ((UnityEngine.PlayerPrefs.GetInt("Shieldgot") == 1)) {
            this.shieldbutton1.active = false;
            this.shieldbutton2.active = true;
            this.shieldgot1.active = true;
            UnityEngine.Debug.Log("shield on");
        }
        if ((UnityEngine.PlayerPrefs.GetInt("Shrinkgot") == 1)) {
            this.shrinkbutton1.active = false;
            this.shrinkbutton2.active = true;
        }
        if ((UnityEngine.PlayerPrefs.GetInt("Scoremultipliergot") == 1)) {
            this.scoremultiplierbutton1.active = false;
            this.scoremultiplierbutton2.active = true;
        }
        // Selections 0 to 3 set a price; while a tier upgrade has put 20 to 53 in the key,
        // "Powerupcost" keeps its last value.
        if ((this.powerupnumber == 0)) {
            this.Scoremultiplier();
        }
        if ((this.powerupnumber == 1)) {
            this.Shield();
        }
        if ((this.powerupnumber == 2)) {
            this.Bomb();
        }
        if ((this.powerupnumber == 3)) {
            this.Shrink();
        }
    }
    
    /// <summary>
    /// The prices are 500 for selection 0, 200 for 1, 100 for 2 and 300 for 3, the same figures the
    /// cost labels show.
    /// </summary>
    public virtual void Scoremultiplier() {
        UnityEngine.PlayerPrefs.SetInt("Powerupcost", 500);
    }
    
    public virtual void Shield() {
        UnityEngine.PlayerPrefs.SetInt("Powerupcost", 200);
    }
    
    public virtual void Bomb() {
        UnityEngine.PlayerPrefs.SetInt("Powerupcost", 100);
    }
    
    public virtual void Shrink() {
        UnityEngine.PlayerPrefs.SetInt("Powerupcost", 300);
    }
}
