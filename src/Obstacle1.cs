using UnityEngine;

public class Obstacle1 : MonoBehaviour {
	public Vector2 velocity;
	public float range = 4f;
	// Use this for initialization
	void Start () {
		// Picks a random sideways velocity and applies it once at start; nothing here changes it
		// afterwards.
		velocity = new Vector2(Random.Range(-4.3f, 3.7f), 0);
		GetComponent<Rigidbody2D>().velocity = velocity;
	}
	
	// Update is called once per frame
	void Update () {
	}
}
