using UnityEngine;

public class Obstacle1 : MonoBehaviour {
	public Vector2 velocity = new Vector2(Random.Range(-4.3f, 3.7f), 0);
	public float range = 4f;
	// Use this for initialization
	void Start () {
		// Applies the inspector velocity once at start; nothing here changes it afterwards.
		GetComponent<Rigidbody2D>().velocity = velocity;
	}
	
	// Update is called once per frame
	void Update () {
	}
}
