using UnityEngine;

public class SlowRotate1 : MonoBehaviour {
	// Use this for initialization
	void Start () {
		// Marks screen 2 as the last screen, and rewrites it every frame.
		PlayerPrefs.SetInt ("Lastscreen", 2);
	}
	
	// Update is called once per frame
	void Update () {
		transform.Rotate(Vector3.forward * Time.deltaTime * -2);
		PlayerPrefs.SetInt ("Lastscreen", 2);
	}
}
