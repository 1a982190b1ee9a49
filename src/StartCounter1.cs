/*
 * Holds a pause over a short start delay. Start sets "GamePaused" to 1 and zeroes a static frame
 * counter, and Update clears the pause and shows the star particles a few frames later.
 */
using UnityEngine;

using System; // Needed for the NonSerialized attribute

[System.Serializable]
public class StartCounter1 : MonoBehaviour
{
    [NonSerialized]
    public static int startcounter1;
    public GameObject starsparticles1;
    public GameObject rocket1;
    
    
    public virtual void Start()
    {
        PlayerPrefs.SetInt("GamePaused", 1);
        startcounter1 = 0;
    }
    
    public virtual void Update()
    {
        // Only 41 passes this test, so the body runs on one frame, and the counter stops at 44.
        if (startcounter1 > 40 && startcounter1 < 42)
        {
            PlayerPrefs.SetInt("GamePaused", 0);
            starsparticles1.SetActive(true);
        }
        
        if (startcounter1 < 44)
            startcounter1++;
    }
    
    public virtual void Main()
    {
    }
}
