using UnityEngine;

public class SlowRotate3 : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Spins at 40 degrees per second about the view axis, independent of frame rate.
		transform.Rotate(Vector3.forward* Time.deltaTime * 40);
	}
}
