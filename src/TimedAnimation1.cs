/*
 * Keeps anim1 disabled for most of a repeating frame cycle and enables it near the end.
 */
using UnityEngine;

using System;

[System.Serializable]
public class TimedAnimation1 : MonoBehaviour
{
    public int animation1;
    public Animator anim1;
    
    public virtual void Start()
    {
        animation1 = 0;
    }
    
    public virtual void Update()
    {
        if (animation1 < 200)
            anim1.enabled = false;
        else if (animation1 > 200)
            anim1.enabled = true;
        
        // Reset happens before the increment, so later cycles run 1 to 240, and anim1 is enabled
        // for values 201 to 240.
        if (animation1 == 240)
            animation1 = 0;
        animation1++;
    }
    
    public virtual void Main()
    {
    }
}
