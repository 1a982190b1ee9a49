using UnityEngine;

public class SlowRotate4 : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		transform.Rotate(Vector3.forward* Time.deltaTime * 100);
	}
	/// <summary>
	/// Rotating here as well as in Update gives a combined spin of about 200 degrees per second.
	/// </summary>
	void FixedUpdate () {
		transform.Rotate(Vector3.forward* Time.deltaTime * 100);
	}
}
