using UnityEngine;

public class MagnetMod1 : MonoBehaviour {

	public GameObject rocket1;

	public int magnetpower;

	public float magnetRange = 5.0f;
	public float minDistance = 0.5f;

	void Start () {
		this.magnetpower = 0;
		if(PlayerPrefs.GetInt("Magnetpower") == 1)
			this.magnetpower = 1;

	}
	
	void Update () {
	
	}
}
