using UnityEngine;
using UnityEngine.Advertisements;

[System.Serializable]
public class Coins1 : MonoBehaviour {

	public static int coinsdisplay1;
	public TextMesh cointext1;

	
	// Use this for initialization
	public virtual void  Start ()
	{
		
		// A missing "Coins" key reads as 0.
		coinsdisplay1 = PlayerPrefs.GetInt("Coins");
		cointext1.text = coinsdisplay1.ToString();
	}
	
	// Update is called once per frame
	public virtual void  Update ()
	{
		
		// Reread every frame so coin changes made elsewhere show without any notification.
		coinsdisplay1 = PlayerPrefs.GetInt("Coins");
		cointext1.text = coinsdisplay1.ToString();
	}
	
	public virtual void Main()
	{
	}
}
