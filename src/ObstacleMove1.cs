/*
 * Moves an obstacle leftwards at a speed chosen each frame from the shared "GameSpeed" preference,
 * and sends it back to the right once it leaves the left side. Each level n from 0 to 14 maps to
 * an x velocity of -(n + 3), so the speed rises by one unit per level.
 */
using UnityEngine;

public class ObstacleMove1 : MonoBehaviour {
	/// <summary>
	/// Starting velocity; any GameSpeed value outside 0 to 14 leaves the last chosen velocity in
	/// place.
	/// </summary>
	public Vector2 velocity = new Vector2(-4f, 0);
    // Use this for initialization
    void Start()
    {

	}
	
	// Update is called once per frame
	void Update () {
		// The preference is read on every frame, so a level set by another script takes effect at
		// once. Player1 resets it to 0 at the start of a run, which gives -3; level 5, for
		// example, gives -8.
		if (PlayerPrefs.GetInt ("GameSpeed") == 0) {
			velocity = new Vector2(-3f, 0);
			GetComponent<Rigidbody2D>().velocity = velocity;
		}
    	if (PlayerPrefs.GetInt("GameSpeed") == 1)
        {
            velocity = new Vector2(-4f, 0);
            GetComponent<Rigidbody2D>().velocity = velocity;
        }
        if (PlayerPrefs.GetInt("GameSpeed") == 2)
        {
            velocity = new Vector2(-5f, 0);
            GetComponent<Rigidbody2D>().velocity = velocity;
        }
        if (PlayerPrefs.GetInt("GameSpeed") == 3)
        {
            velocity = new Vector2(-6f, 0);
            GetComponent<Rigidbody2D>().velocity = velocity;
		}
		if (PlayerPrefs.GetInt("GameSpeed") == 4)
		{
			velocity = new Vector2(-7f, 0);
			GetComponent<Rigidbody2D>().velocity = velocity;
		}
		if (PlayerPrefs.GetInt("GameSpeed") == 5)
		{
			velocity = new Vector2(-8f, 0);
			GetComponent<Rigidbody2D>().velocity = velocity;
		}
		if (PlayerPrefs.GetInt("GameSpeed") == 6)
		{
			velocity = new Vector2(-9f, 0);
			GetComponent<Rigidbody2D>().velocity = velocity;
		}
		if (PlayerPrefs.GetInt("GameSpeed") == 7)
		{
			velocity = new Vector2(-10f, 0);
			GetComponent<Rigidbody2D>().velocity = velocity;
		}
		if (PlayerPrefs.GetInt("GameSpeed") == 8)
		{
			velocity = new Vector2(-11f, 0);
			GetComponent<Rigidbody2D>().velocity = velocity;
		}
		if (PlayerPrefs.GetInt("GameSpeed") == 9)
		{
			velocity = new Vector2(-12f, 0);
			GetComponent<Rigidbody2D>().velocity = velocity;
		}
		if (PlayerPrefs.GetInt("GameSpeed") == 10)
		{
			velocity = new Vector2(-13f, 0);
			GetComponent<Rigidbody2D>().velocity = velocity;
		}
		if (PlayerPrefs.GetInt("GameSpeed") == 11)
		{
			velocity = new Vector2(-14f, 0);
			GetComponent<Rigidbody2D>().velocity = velocity;
		}
		if (PlayerPrefs.GetInt("GameSpeed") == 12)
		{
			velocity = new Vector2(-15f, 0);
			GetComponent<Rigidbody2D>().velocity = velocity;
		}
		if (PlayerPrefs.GetInt("GameSpeed") == 13)
		{
			velocity = new Vector2(-16f, 0);
			GetComponent<Rigidbody2D>().velocity = velocity;
		}
		if (PlayerPrefs.GetInt("GameSpeed") == 14)
		{
			velocity = new Vector2(-17f, 0);
			GetComponent<Rigidbody2D>().velocity = velocity;
		}

		// Applied again after the chain, so the body keeps the stored velocity even when no level
		// matched.
		GetComponent<Rigidbody2D>().velocity = velocity;
		transform.position = new Vector3 (transform.position.x, transform.position.y, transform.position.z);
		float checkpos = transform.position.x;
		// Past x = -10 the obstacle jumps to x = 40 and keeps its y and z, so the same object
		// comes round again.
		if (checkpos < -10) {
			transform.position = new Vector3 (40, transform.position.y, transform.position.z);
		}
    }
	
}
