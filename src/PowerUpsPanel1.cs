/*
 * Swaps panels on a left click: it hides the ship mods panel and shows the power-ups panel.
 */
using System;

[Serializable]
public class PowerUpsPanel1 : UnityEngine.MonoBehaviour {
    
    public UnityEngine.GameObject shipmodspanel1;
    
    public UnityEngine.GameObject powerupspanel1;
    
    public PowerUpsPanel1() {
    }
    
    // Use this for initialization
    public virtual void Start() {
    }
    
    // Update is called once per frame
    public virtual void Update() {
    }
    
    public virtual void OnMouseDown() {
        if (UnityEngine.Input.GetKey("mouse 0")) {
            this.shipmodspanel1.active = false;
            this.powerupspanel1.active = true;
        }
    }
}
