/*
 * Every frame, shows shieldgot1 when the stored "Shieldgot" flag is 1 and hides it when the flag
 * is 0. Any other value leaves it as it is.
 */
using UnityEngine;

[System.Serializable]
public class ShieldGot1 : MonoBehaviour
{
    public GameObject shieldgot1;
    
    public virtual void Start()
    {
        if (PlayerPrefs.GetInt("Shieldgot") == 0)
        {
            shieldgot1.active = false;
            Debug.Log("shield off");
        }
    }
    
    public virtual void Update()
    {
        if (PlayerPrefs.GetInt("Shieldgot") == 0)
        {
            shieldgot1.active = false;
            Debug.Log("shield off");
        }
        
        if (PlayerPrefs.GetInt("Shieldgot") == 1)
        {
            shieldgot1.active = true;
            Debug.Log("shield on");
        }
    }
    
    public virtual void Main()
    {
    }
}
