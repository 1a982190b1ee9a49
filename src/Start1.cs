/*
 * Fades this object's material in over its first ten frames, and a left-button press loads scene
 * 2.
 */
using UnityEngine;

public class Start1 : MonoBehaviour {

	public int fadecount1;
	public float alpha;

	void Start () {
	}

	void Update () {
		if(this.fadecount1 < 10){
			this.GetComponent<Renderer>().material.color = new Color(this.GetComponent<Renderer>().material.color.r, this.GetComponent<Renderer>().material.color.g, this.GetComponent<Renderer>().material.color.b, alpha);
			// Alpha steps by 0.12 each frame from its serialized value, and each frame applies the
			// value before stepping. Starting from 0, the ten frames apply 0, 0.12 … 1.08, so the
			// last one is already past full opacity.
			alpha += 0.12f;
			this.fadecount1++;
		}
	}

	void OnMouseDown () {
		if (Input.GetKey (KeyCode.Mouse0))
			Application.LoadLevel (2);
	}
}
