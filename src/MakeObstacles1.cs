/*
 * Spawns obstacle and coin prefabs ahead of the player at random during unpaused play, and loads
 * another scene shortly after the player object is deactivated. Start turns a stored head-start
 * level into a distance. Update counts frames and holds spawning until the head-start counter
 * passes that distance. After that it picks one of twenty prefabs each time the spawn timer
 * exceeds the gap set by the previous pick. The pause flag, read from PlayerPrefs each frame,
 * freezes spawning and the scene-load countdown but not the head-start counter.
 */
using UnityEngine;

public class MakeObstacles1 : MonoBehaviour {

	public GameObject asteroids;
	public GameObject asteroidgap1;
	public GameObject asteroidgap2;
	public GameObject asteroidgap3;
	public GameObject asteroidgap4;
	public GameObject asteroidgap5;
	public GameObject asteroidgap6;
	public GameObject asteroidgap7;
	public GameObject asteroidcluster1;
	public GameObject sattalite;
	public GameObject lazer1;
	public GameObject lazer2;
	public GameObject lazer3;
	public GameObject lazer4;
	public GameObject coinpattern1;
	public GameObject coinpattern2;
	public GameObject coinpattern3;
	public GameObject coinpattern4;
	public GameObject coinpattern5;
	public GameObject coinpattern6;
	public GameObject player1;
	/// <summary>
	/// Random pick from 0 to 19; Range with int arguments excludes the upper bound, so each of the
	/// twenty branches below can occur.
	/// </summary>
	int obstaclenumber;
	/// <summary>
	/// Frames counted while unpaused since the last spawn. It keeps counting through the head
	/// start, so if more than 100 frames have passed, the first spawn comes on the first frame
	/// after the head start ends.
	/// </summary>
	int makeobstacletimer;
	/// <summary>
	/// Frames that must pass before the next spawn. Each pick sets its own value from 60 to 300,
	/// and 100 applies before the first spawn.
	/// </summary>
	float lastobstaclesize = 100;
	/// <summary>
	/// Unpaused frames counted while the player object is inactive.
	/// </summary>
	int destroyedrockettimer1;
	public int headstartdistance1;
	public int headstartcount1;
	/// <summary>
	/// Player x at the latest spawn, public so it shows in the Inspector.
	/// </summary>
	public float x;
	void Start () {
		destroyedrockettimer1 = 0;
		 
		headstartdistance1 = 0;
		// Levels 1 to 4 map to distances 500, 1000, 2500 and 5000. Any other stored value,
		// including a missing key read as 0, leaves the distance at 0, and spawning is then
		// allowed from the second frame on.
		if (PlayerPrefs.GetInt ("Headstartpower") == 1) {
			headstartdistance1 = 500;
		}
		if (PlayerPrefs.GetInt ("Headstartpower") == 2) {
			headstartdistance1 = 1000;
		}
		if (PlayerPrefs.GetInt ("Headstartpower") == 3) {
			headstartdistance1 = 2500;
		}
		if (PlayerPrefs.GetInt ("Headstartpower") == 4) {
			headstartdistance1 = 5000;
		}

	}
	
	// Update is called once per frame
	void Update () {

		if (PlayerPrefs.GetInt ("Gamepaused") == 0) {
			if (player1.activeSelf == false) {
				destroyedrockettimer1 = destroyedrockettimer1 + 1;
				// The load fires on the 61st unpaused frame with the player inactive, so the
				// player's loss stays on screen briefly; it is called again on each later frame
				// until the scene changes.
				if (destroyedrockettimer1 > 60) {
					// Loads the scene at build index 4.
					Application.LoadLevel (4);
				}
		
			}
			// Both checks are strict, so with a gap of 60 the spawn happens when the timer reaches
			// 61.
			if (makeobstacletimer > lastobstaclesize) {
				if (headstartcount1 > headstartdistance1) {
					obstaclenumber = Random.Range (0, 20);

					if (obstaclenumber == 0) {
						x = player1.transform.position.x;
						// Each spawn sits 20 to 24 units ahead of the player on x, keeps the
						// prefab's own y, and uses a fixed z of -14; picks with the larger offsets
						// mostly also set longer gaps.
						Instantiate (asteroids, new Vector3 (x + 20, asteroids.transform.position.y, -14), transform.rotation);
						// Resetting the timer and setting the gap is what spaces spawns apart;
						// only one branch matches per pick because obstaclenumber holds a single
						// value.
						makeobstacletimer = 0;
						lastobstaclesize = 60;
					}
					if (obstaclenumber == 1) {
						x = player1.transform.position.x;
						Instantiate (sattalite, new Vector3 (x + 20, sattalite.transform.position.y, -14), transform.rotation);
						makeobstacletimer = 0;
						lastobstaclesize = 60;
					}
					if (obstaclenumber == 2) {
						x = player1.transform.position.x;
						Instantiate (lazer1, new Vector3 (x + 20, lazer1.transform.position.y, -14), transform.rotation);
						makeobstacletimer = 0;
						lastobstaclesize = 60;
					}
					if (obstaclenumber == 3) {
						x = player1.transform.position.x;
						Instantiate (lazer2, new Vector3 (x + 20, lazer2.transform.position.y, -14), transform.rotation);
						makeobstacletimer = 0;
						lastobstaclesize = 60;
					}
					if (obstaclenumber == 4) {
						x = player1.transform.position.x;
						Instantiate (coinpattern1, new Vector3 (x + 20, coinpattern1.transform.position.y, -14), transform.rotation);
						makeobstacletimer = 0;
						lastobstaclesize = 60;
					}
					if (obstaclenumber == 5) {
						x = player1.transform.position.x;
						Instantiate (asteroidgap1, new Vector3 (x + 20, asteroidgap1.transform.position.y, -14), transform.rotation);
						makeobstacletimer = 0;
						lastobstaclesize = 60;
					}
					if (obstaclenumber == 6) {
						x = player1.transform.position.x;
						Instantiate (asteroidgap2, new Vector3 (x + 24, asteroidgap2.transform.position.y, -14), transform.rotation);
						makeobstacletimer = 0;
						lastobstaclesize = 240;
					}
					if (obstaclenumber == 7) {
						x = player1.transform.position.x;
						Instantiate (asteroidcluster1, new Vector3 (x + 20, asteroidcluster1.transform.position.y, -14), transform.rotation);
						makeobstacletimer = 0;
						lastobstaclesize = 100;
					}
					if (obstaclenumber == 8) {
						x = player1.transform.position.x;
						Instantiate (coinpattern2, new Vector3 (x + 22, coinpattern2.transform.position.y, -14), transform.rotation);
						makeobstacletimer = 0;
						lastobstaclesize = 200;
					}
					if (obstaclenumber == 9) {
						x = player1.transform.position.x;
						Instantiate (asteroidgap3, new Vector3 (x + 22, asteroidgap3.transform.position.y, -14), transform.rotation);
						makeobstacletimer = 0;
						lastobstaclesize = 200;
					}
					if (obstaclenumber == 10) {
						x = player1.transform.position.x;
						Instantiate (asteroidgap4, new Vector3 (x + 24, asteroidgap4.transform.position.y, -14), transform.rotation);
						makeobstacletimer = 0;
						lastobstaclesize = 240;
					}
					if (obstaclenumber == 11) {
						x = player1.transform.position.x;
						Instantiate (asteroidgap5, new Vector3 (x + 22, asteroidgap5.transform.position.y, -14), transform.rotation);
						makeobstacletimer = 0;
						lastobstaclesize = 200;
					}
					if (obstaclenumber == 12) {
						x = player1.transform.position.x;
						Instantiate (coinpattern3, new Vector3 (x + 20, coinpattern3.transform.position.y, -14), transform.rotation);
						makeobstacletimer = 0;
						lastobstaclesize = 60;
					}
					if (obstaclenumber == 13) {
						x = player1.transform.position.x;
						Instantiate (coinpattern4, new Vector3 (x + 20, coinpattern4.transform.position.y, -14), transform.rotation);
						makeobstacletimer = 0;
						lastobstaclesize = 100;
					}
					if (obstaclenumber == 14) {
						x = player1.transform.position.x;
						Instantiate (asteroidgap6, new Vector3 (x + 24, asteroidgap6.transform.position.y, -14), transform.rotation);
						makeobstacletimer = 0;
						lastobstaclesize = 300;
					}
					if (obstaclenumber == 15) {
						x = player1.transform.position.x;
						Instantiate (coinpattern5, new Vector3 (x + 20, coinpattern5.transform.position.y, -14), transform.rotation);
						makeobstacletimer = 0;
						lastobstaclesize = 200;
					}
					if (obstaclenumber == 16) {
						x = player1.transform.position.x;
						Instantiate (coinpattern6, new Vector3 (x + 20, coinpattern6.transform.position.y, -14), transform.rotation);
						makeobstacletimer = 0;
						lastobstaclesize = 60;
					}
					if (obstaclenumber == 17) {
						x = player1.transform.position.x;
						Instantiate (lazer3, new Vector3 (x + 20, lazer3.transform.position.y, -14), transform.rotation);
						makeobstacletimer = 0;
						lastobstaclesize = 60;
					}
					if (obstaclenumber == 18) {
						x = player1.transform.position.x;
						Instantiate (lazer4, new Vector3 (x + 20, lazer4.transform.position.y, -14), transform.rotation);
						makeobstacletimer = 0;
						lastobstaclesize = 240;
					}
					if (obstaclenumber == 19) {
						x = player1.transform.position.x;
						Instantiate (asteroidgap7, new Vector3 (x + 20, asteroidgap7.transform.position.y, -14), transform.rotation);
						makeobstacletimer = 0;
						lastobstaclesize = 200;
					}
				}
			}

			// Runs after any spawn in the same frame, so the timer reads 1 on the next frame.
			makeobstacletimer = makeobstacletimer + 1;
		}
		// This counter sits outside the pause check, so it advances on paused frames too.
		headstartcount1 = headstartcount1 + 1;
		// While below the distance, extra steps speed up the count. At 500 it adds 2 per frame
		// (about 250 frames), at 1000 it adds 3 (about 334), at 2500 it adds 6 (about 417) and at
		// 5000 it adds 11 (about 455). Higher levels therefore cover more distance in only
		// slightly more time.
		if (headstartcount1 < headstartdistance1) {
			if (headstartdistance1==500) {
				headstartcount1 = headstartcount1 + 1;
			}
			if (headstartdistance1==1000) {
				headstartcount1 = headstartcount1 + 2;
			}
			if (headstartdistance1==2500) {
				headstartcount1 = headstartcount1 + 5;
			}
			if (headstartdistance1==5000) {
				headstartcount1 = headstartcount1 + 10;
			}
		}
	}

}
