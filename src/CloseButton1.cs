/*
 * Hides the assigned coin1 object when this object is tapped or left-clicked.
 */
using UnityEngine;

public class CloseButton1 : MonoBehaviour {

	public GameObject coin1;

	void Start () {
	}

	void Update () {

		if (Input.touchCount == 1)
		{
			Touch touch = Input.GetTouch(0);
			if (touch.phase == TouchPhase.Began) {
				Ray cast = Camera.main.ScreenPointToRay (Input.GetTouch(0).position);
				RaycastHit hit;
				// Only a frame with exactly one touch, in its Began phase, is tested, and the ray
				// checks only this object's collider out to 100 units.
				if (GetComponent<Collider>().Raycast (cast, out hit, 100f))
					this.coin1.gameObject.active = false;
			}
		}
		
	}

	void OnMouseDown () {
		if (Input.GetKey (KeyCode.Mouse0))
			this.coin1.gameObject.active = false;
	}
}
