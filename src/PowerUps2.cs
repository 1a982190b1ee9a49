/*
 * Keeps a second power-up screen in step with the stored power-up state. Each frame it reads
 * "Powerupnumber" and the owned values, sets each item's pair of buttons, and writes the selected
 * item's price to "Powerupcost". Its button and price rules are the same as in PowerUps1, but it
 * has no display objects, cost labels or hologram. Its Start records 4 in "Lastscreen".
 */
using System;

[Serializable]
public class PowerUps2 : UnityEngine.MonoBehaviour {
    
    /// <summary>
    /// This holds the last value read from "Powerupnumber". Update overwrites it every frame.
    /// </summary>
    public int powerupnumber;
    
    public UnityEngine.GameObject bombbutton1;
    
    public UnityEngine.GameObject bombbutton2;
    
    public UnityEngine.GameObject shieldbutton1;
    
    public UnityEngine.GameObject shieldbutton2;
    
    public UnityEngine.GameObject shrinkbutton1;
    
    public UnityEngine.GameObject shrinkbutton2;
    
    public UnityEngine.GameObject scoremultiplierbutton1;
    
    public UnityEngine.GameObject scoremultiplierbutton2;
    
    public UnityEngine.GameObject shieldgot1;
    
    public PowerUps2() {
        this.powerupnumber = 1;
    }
    
    // Use this for initialization
    public virtual void Start() {
        // Loading this screen resets the selection to 1, which clears any tier code from a
        // purchase panel. It also lifts a zero or missing "Bombcapacity" to 1.
        UnityEngine.PlayerPrefs.SetInt("Powerupnumber", 1);
        if ((UnityEngine.PlayerPrefs.GetInt("Bombcapacity") == 0)) {
            UnityEngine.PlayerPrefs.SetInt("Bombcapacity", 1);
        }
        UnityEngine.PlayerPrefs.SetInt("Lastscreen", 4);
    }
    
    // Update is called once per frame
    public virtual void Update() {
        this.powerupnumber = UnityEngine.PlayerPrefs.GetInt("Powerupnumber");
        // Whenever "Bombgot" is at or below "Bombcapacity", the capacity checks further down
        // decide the final state. Bombgot 1 with capacity 2 ends on button1, while 2 with 2 ends
        // on button2.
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
        // Each of these three items is switched only toward its second button, and nothing in this
        // script switches it back.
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
        // Values outside 0 to 3 leave "Powerupcost" at whatever was last stored.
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
    /// Each setter stores a fixed price: 500, 200, 100 and 300 for selections 0 to 3.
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
