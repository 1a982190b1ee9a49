using UnityEngine;

[System.Serializable]
public class Score1 : MonoBehaviour
{
    [System.NonSerialized]
    public static int scoredisplay1;
    [System.NonSerialized]
    public static int hiscoredisplay1;
    
    public virtual void Start()
    {
        scoredisplay1 = PlayerPrefs.GetInt("Score");
        ((Component)this).GetComponent<GUIText>().text = (scoredisplay1 + "m");
        hiscoredisplay1 = PlayerPrefs.GetInt("HiScore");
        // Missing keys read as 0, so the first run saves any positive distance; a tie leaves the
        // best unchanged.
        if (scoredisplay1 > hiscoredisplay1)
            PlayerPrefs.SetInt("HiScore", scoredisplay1);
    }
    
    public virtual void Update()
    {
    }
    
    public virtual void Main()
    {
    }
}
