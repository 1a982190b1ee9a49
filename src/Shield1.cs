/*
 * A power-up button that, when clicked while a shield is held and the game is not paused, shows
 * the shield1 object and starts a frame count that fades the button's own material and then hides
 * it. It shares state through PlayerPrefs: "Shieldgot" allows the click and is cleared, while
 * "Shieldactive" and "Buttonpressed" are set to 1. Start hides the button when no shield is held.
 */
using UnityEngine;

[System.Serializable]
public class Shield1 : MonoBehaviour
{
    public float alpha;
    /// <summary>
    /// Zero means idle. OnMouseDown sets it to 1 and Update counts it up each frame until it passes
    /// 200.
    /// </summary>
    public int shieldtimer1;
    public GameObject shield1;
    
    public Shield1()
    {
        this.alpha = 1f;
    }
    
    public virtual void Start()
    {
        if (PlayerPrefs.GetInt("Shieldgot") == 0)
            gameObject.SetActive(false);
    }
    
    public virtual void Update()
    {
        // Counted per frame: alpha falls 0.01 from 1, reaching 0 near frame 100, and the object
        // hides after 200 at full alpha again.
        if (shieldtimer1 > 0)
        {
            shieldtimer1++;
            Color color = GetComponent<Renderer>().material.color;
            color.a = alpha;
            GetComponent<Renderer>().material.color = color;
            alpha -= 0.01f;
            if (shieldtimer1 > 200)
            {
                shieldtimer1 = 0;
                alpha = 1f;
                color.a = alpha;
                GetComponent<Renderer>().material.color = color;
                gameObject.active = false;
            }
        }
    }
    
    public virtual void OnMouseDown()
    {
        // Input.GetKey("mouse 0") also requires the left button to be held, so other mouse buttons
        // do nothing.
        if (PlayerPrefs.GetInt("Gamepaused") == 0 && Input.GetKey("mouse 0") && PlayerPrefs.GetInt("Shieldgot") == 1)
        {
            shield1.gameObject.active = true;
            shieldtimer1 = 1;
            // Clearing the flag makes this condition fail on later clicks, so each pickup is used
            // once.
            PlayerPrefs.SetInt("Shieldgot", 0);
            PlayerPrefs.SetInt("Shieldactive", 1);
            PlayerPrefs.SetInt("Buttonpressed", 1);
        }
    }
    
    public virtual void Main()
    {
    }
}
