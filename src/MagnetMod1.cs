/*
 * While the saved "Magnetpower" is exactly 1, this object is pulled toward rocket1 at 10 units per
 * second whenever it is inside a distance band.
 */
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
		if (this.magnetpower == 1) {
			// The target keeps this object's own z, so the pull acts only in the x-y plane.
			Vector3 target = new Vector3 (rocket1.transform.position.x, rocket1.transform.position.y, transform.position.z);
			float distance = Vector3.Distance (transform.position, target);
			// Example: at distance 3 the object moves. At 6 (beyond magnetRange 5) or at 0.4
			// (inside minDistance 0.5) it stays where it is.
			if (distance < magnetRange && distance > minDistance)
				transform.position = Vector3.MoveTowards (transform.position, target, 10f * Time.deltaTime);
		}
	}
}
