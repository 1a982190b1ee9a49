/*
 * A power-up button that shrinks rocket1 and swaps its two booster objects when clicked while a
 * shrink is held and the game is not paused. Update fades the button, then restores the rocket and
 * hides the button. It clears "Shrinkgot" and sets "Shrinkactive" and "Buttonpressed" to 1. Start
 * hides the button when no shrink is held.
 */
using UnityEngine;

[System.Serializable]
public class Shrink1 : MonoBehaviour
{
    public GameObject rocket1;
    public GameObject booster1;
    public GameObject booster2;
    public float alpha;
    /// <summary>
    /// Zero means idle. OnMouseDown sets it to 1, so the shrunken state lasts about 140 frames.
    /// </summary>
    public int shrinktimer1;
    
    public Shrink1()
    {
        this.alpha = 1f;
    }
    
    public virtual void Start()
    {
        if (PlayerPrefs.GetInt("Shrinkgot") == 0)
            gameObject.active = false;
    }
    
    public virtual void Update()
    {
        // Per-frame fade of 0.01 alpha; after 140 frames the rocket returns to 1.4 scale, the
        // boosters swap back and the button hides at full alpha again.
        if (shrinktimer1 > 0)
        {
            shrinktimer1++;
            Color color = GetComponent<Renderer>().material.color;
            color.a = alpha;
            GetComponent<Renderer>().material.color = color;
            alpha -= 0.01f;
            if (shrinktimer1 > 140)
            {
                // A fixed 1.4 scale is written, not a saved one, so any other scale change made
                // during the shrink is overwritten.
                rocket1.transform.localScale = new Vector3(1.4f, 1.4f, 1.4f);
                booster1.active = true;
                booster2.active = false;
                shrinktimer1 = 0;
                alpha = 1f;
                color.a = alpha;
                GetComponent<Renderer>().material.color = color;
                gameObject.active = false;
            }
        }
    }
    
    public virtual void OnMouseDown()
    {
        if (PlayerPrefs.GetInt("Gamepaused") == 0 && Input.GetKey("mouse 0") && PlayerPrefs.GetInt("Shrinkgot") == 1)
        {
            // The small rocket uses booster2 instead of booster1, and the Update branch reverses
            // this pair.
            rocket1.transform.localScale = new Vector3(0.82f, 0.82f, 0.82f);
            booster1.active = false;
            booster2.SetActive(true);
            shrinktimer1 = 1;
            // Resetting the flag blocks further clicks until it is set to 1 again.
            PlayerPrefs.SetInt("Shrinkgot", 0);
            PlayerPrefs.SetInt("Shrinkactive", 1);
            PlayerPrefs.SetInt("Buttonpressed", 1);
        }
    }
    
    public virtual void Main()
    {
    }
}
