/*
 * Blinks this renderer's material by stepping its alpha down and back up, frame by frame, then
 * hides it. For the first 100 frames it runs repeating cycles of about 20 frames. On the hundredth
 * frame alpha is set to 0, and it stays there.
 */
using System;

[Serializable]
public class ShieldFade1 : UnityEngine.MonoBehaviour {
    
    public int fadecount1;
    
    public int fadecount2;

    public float alpha;
    
    public ShieldFade1() {
        this.alpha = 1F;
    }
    
    // Use this for initialization
    public virtual void Start() {
    }
    
    // Update is called once per frame
    public virtual void Update() {
        // For example, with fadecount1 at 0 to 9 the alpha applied falls from 1.0 to 0.1. At 10
        // nothing is applied. At 11 to 20 it climbs from about 0 to 0.9, after which 20 resets the
        // count, so the next frame applies 1.0.
        if ((this.fadecount2 < 100)) {
            if ((this.fadecount1 < 10)) {
                UnityEngine.Color color = this.GetComponent<UnityEngine.Renderer>().material.color;
                color.a = this.alpha;
                this.GetComponent<UnityEngine.Renderer>().material.color = color;
                this.alpha = (this.alpha - 0.1F);
            }
            else {
                if ((this.fadecount1 > 10)) {
                    UnityEngine.Color color = this.GetComponent<UnityEngine.Renderer>().material.color;
                    color.a = this.alpha;
                    this.GetComponent<UnityEngine.Renderer>().material.color = color;
                    this.alpha = (this.alpha + 0.1F);
                }
            }
            if ((this.fadecount1 == 20)) {
                this.fadecount1 = 0;
                this.alpha = 1F;
            }
            this.fadecount1++;
        }
        this.fadecount2++;
        // fadecount2 keeps counting past 100, so this runs once and later frames leave the
        // material untouched.
        if ((this.fadecount2 == 100)) {
            this.alpha = 0;
            UnityEngine.Color color = this.GetComponent<UnityEngine.Renderer>().material.color;
            color.a = this.alpha;
            this.GetComponent<UnityEngine.Renderer>().material.color = color;
        }
    }
}
