/*
 * Runs the player's ship for one run, using PlayerPrefs as state shared with other scripts. Start
 * resets the run flags and applies bought upgrades, and it consumes the one-use upgrades by
 * writing their flags back to 0. Each frame, Update adds to the score, turns a released tap into a
 * jump whose force depends on the score band, clamps the ship's height and moves the camera with
 * it. An asteroid hit either drains shield energy or ends the run, storing NewCoins and Score for
 * the results screen.
 */
using UnityEngine;

public class Player1 : MonoBehaviour {
	/// <summary>
	/// A horizontal-only push that holds the ship level while it is frozen. The numbered forces
	/// below are tap jumps, picked by score band in Update.
	/// </summary>
	public Vector2 jumpForce0 = new Vector2 (300,0);
	public Vector2 jumpForce1 = new Vector2 (300,300);
	public Vector2 jumpForce2 = new Vector2 (300,300);
	public Vector2 jumpForce3 = new Vector2 (300,300);
	public Vector2 jumpForce4 = new Vector2 (300,300);
	public Vector2 jumpForce5 = new Vector2 (300,300);
	public Vector2 jumpForce6 = new Vector2 (300,300);
	public Vector2 jumpForce7 = new Vector2 (300,300);
	public Vector2 jumpForce8 = new Vector2 (300,300);
	public Vector2 jumpForce9 = new Vector2 (300,300);
	public Vector2 jumpForce10 = new Vector2 (300,300);

	public GameObject DestroyedShip1;
	public GameObject ObjectDestroyed1;
	/// <summary>
	/// Zero while the ship is alive. A crash raises it, and once Destroyship sees it above 60 the
	/// scene with index 4 is loaded.
	/// </summary>
	public int gameovertime1 = 0;
	private int score;
	public int newcoins =0;
	public AudioClip coinsound1;
	public GameObject coinparticles1;
	public AudioClip explosion1;
	public  AudioClip shieldhit1;
	public GameObject shieldblue;
	public GameObject shielddestroyed1;
    public GameObject magnetupgrade1;
    public GameObject magnetupgrade2;
    public GameObject magnetupgrade3;
    public GameObject magnetupgrade4;
    public GameObject headstartupgrade1;
	public GameObject headstartupgrade2;
	public GameObject headstartupgrade3;
	public GameObject headstartupgrade4;
	public GameObject headstartparticles1;
	public TextMesh scoretext1;
	public TextMesh coinstext1;
	public TextMesh bombsamount1;
	private int buttonpressedtimer1 = 0;
	public Camera cam;
	public GameObject menumusic1;
	private int shieldtimer1 = 0;
	private int shrinktimer1 = 0;
	public bool headstartactive1 =  false;
	public GameObject headstartbooster1;
	public AudioClip headstartsound1;
	/// <summary>
	/// Score below which the head start adds bonus distance each frame; the default of 1 means no
	/// bonus.
	/// </summary>
	public int headstartdistance1 = 1;
	public GameObject rocket1;
	public GameObject bomb1;
	/// <summary>
	/// Shield energy. Each shielded asteroid hit costs 130, and the shield falls once this goes
	/// below zero.
	/// </summary>
	public int energy = 100;
	public GameObject booster1;
	public GameObject booster2;
	public GameObject rocket2;
	/// <summary>
	/// Scale given to rocket2 while the shrink power-up runs; Update restores 1.4 when it ends.
	/// </summary>
	private float shrinkx= 0.82f;
	private float shrinky= 0.82f;
	private float shrinkz= 0.82f;
	private int bombamountodisplay1;
    // Use this for initialization
    void Start () {
		Debug.Log (PlayerPrefs.GetInt ("Shieldgot"));
		// The scene must hold an object named MenuMusic1, because GameObject.Find returns null
		// otherwise and the next line would throw. The music is off during the run and comes back
		// on at a crash.
		menumusic1 = GameObject.Find ("MenuMusic1");
		menumusic1.active = false;
		transform.gameObject.SetActive (true);
		// Gravity stays off at launch. Update turns it on at score 1 or 2, or when a head start
		// ends.
		GetComponent <Rigidbody2D>().gravityScale = 0;
		gameovertime1 = 0;
		DestroyedShip1.gameObject.active = false;
		newcoins = 0;
		shieldblue.gameObject.active = false;
		PlayerPrefs.SetInt ("Shieldactive", 0);
		PlayerPrefs.SetInt ("GameSpeed", 0);
		PlayerPrefs.SetInt ("Buttonpressed", 0);
		PlayerPrefs.SetInt ("RocketActive", 0);
		PlayerPrefs.SetInt ("GamePaused", 0);
		if (PlayerPrefs.GetInt ("Magnetpower") == 1) {
			magnetupgrade1.active = true;
		}
		if (PlayerPrefs.GetInt ("Magnetpower") == 2) {
			magnetupgrade2.active = true;
		}
		if (PlayerPrefs.GetInt ("Magnetpower") == 3) {
			magnetupgrade3.active = true;
		}
		if (PlayerPrefs.GetInt ("Magnetpower") == 4) {
			magnetupgrade4.active = true;
		}
		// Each head start tier sets the bonus distance to 500, 1000, 2500 or 5000. While
		// headstartactive1 holds, taps are ignored and gravity stays off.
		if (PlayerPrefs.GetInt ("Headstartpower") == 1) {
			headstartupgrade1.active = true;
			headstartactive1 = true;
			headstartparticles1.active = true;
			headstartdistance1 = 500;
			headstartbooster1.active = true;
			AudioSource.PlayClipAtPoint (headstartsound1, new Vector3 (0, 0, 0));
		}
		if (PlayerPrefs.GetInt ("Headstartpower") == 2) {
			headstartupgrade2.active = true;
			headstartactive1 = true;
			headstartparticles1.active = true;
			headstartdistance1 = 1000;
			headstartbooster1.active = true;
			AudioSource.PlayClipAtPoint (headstartsound1, new Vector3 (0, 0, 0));
		}
		if (PlayerPrefs.GetInt ("Headstartpower") == 3) {
			headstartupgrade3.active = true;
			headstartactive1 = true;
			headstartparticles1.active = true;
			headstartdistance1 = 2500;
			headstartbooster1.active = true;
			AudioSource.PlayClipAtPoint (headstartsound1, new Vector3 (0, 0, 0));
		}
		if (PlayerPrefs.GetInt ("Headstartpower") == 4) {
			headstartupgrade4.active = true;
			headstartactive1 = true;
			headstartparticles1.active = true;
			headstartdistance1 = 5000;
			headstartbooster1.active = true;
			AudioSource.PlayClipAtPoint (headstartsound1, new Vector3 (0, 0, 0));
		}
		// The bomb count is shown as, for example, "x3" when at least one bomb is held.
		bombamountodisplay1 = PlayerPrefs.GetInt ("Bombgot");
		if (PlayerPrefs.GetInt ("Bombgot") > 0) {
			bomb1.active = true;
			bombsamount1.text = "x" + bombamountodisplay1.ToString();
		}
		if (PlayerPrefs.GetInt ("Bombgot") == 5) {
			bomb1.active = true;
			bombsamount1.text = "x" + bombamountodisplay1.ToString();
		}
		// Shield strength 0 to 4 gives 100 to 500 energy; any other value keeps 100.
		if (PlayerPrefs.GetInt ("Shieldstrength") == 0) {
			energy = 100;
		}
		if (PlayerPrefs.GetInt ("Shieldstrength") == 1) {
			energy = 200;
		}
		if (PlayerPrefs.GetInt ("Shieldstrength") == 2) {
			energy = 300;
		}
		if (PlayerPrefs.GetInt ("Shieldstrength") == 3) {
			energy = 400;
		}
		if (PlayerPrefs.GetInt ("Shieldstrength") == 4) {
			energy = 500;
		}
		// A bought shield is consumed here: Shieldgot goes back to 0, and Shieldactive 1 is what
		// the collision handler checks.
		if (PlayerPrefs.GetInt ("Shieldgot") == 1) {
            
            shieldblue.gameObject.SetActive (true);
			PlayerPrefs.SetInt ("Shieldgot", 0);
			PlayerPrefs.SetInt ("Shieldactive", 1);
			Debug.Log ("shield on");
		}
		// Shrink is also consumed. shrinktimer1 starts at 1, and Update counts it while
		// Shrinkactive is 1.
		if (PlayerPrefs.GetInt ("Shrinkgot") == 1) {
			rocket2.transform.localScale = new Vector3 (shrinkx,shrinky,shrinkz) ;
			booster1.active = false;
			booster2.active = true;
			shrinktimer1 = 1;
			PlayerPrefs.SetInt ("Shrinkgot", 0);	
			PlayerPrefs.SetInt ("Shrinkactive", 1);
		}

	}

	void OnGUI () {
        scoretext1.text = score.ToString()+"m";
	}

	void OnCollisionEnter2D (Collision2D objecthit) {
		// RocketActive becomes 1 at a crash, so all later collisions in the run are ignored.
		if (PlayerPrefs.GetInt ("RocketActive") == 0) {
			if (objecthit.gameObject.tag == "Asteroid") {
				if (PlayerPrefs.GetInt ("Shieldactive") == 0) {
					// A crash without a shield shows the wreck at the ship's position, hides
					// rocket1, destroys the asteroid and writes the run's coins, score and paused
					// flag for other scripts.
					DestroyedShip1.gameObject.SetActive (true);
					DestroyedShip1.transform.position = new Vector3 (transform.position.x, transform.position.y, transform.position.z);
					Instantiate (ObjectDestroyed1, new Vector3 (objecthit.transform.position.x, objecthit.transform.position.y, objecthit.transform.position.z), transform.rotation);
					Destroy (objecthit.gameObject);
					rocket1.active = false;
					PlayerPrefs.SetInt ("RocketActive", 1);
					AudioSource.PlayClipAtPoint (explosion1, new Vector3 (0, 0, 0));
					GetComponent <Rigidbody2D>().gravityScale = 0;
					GetComponent<Rigidbody2D> ().velocity = Vector2.zero;
					Destroyship ();
					menumusic1.active = true;
					gameovertime1++;
					PlayerPrefs.SetInt ("NewCoins", newcoins);
					PlayerPrefs.SetInt ("GamePaused", 1);
					PlayerPrefs.SetInt ("Score",score);
				}
				if (PlayerPrefs.GetInt ("Shieldactive") == 1) {
					AudioSource.PlayClipAtPoint (shieldhit1, new Vector3 (0, 0, 0));
					// For example, strength 1 gives 200 energy: the first hit leaves 70, and the
					// second leaves -60, so the shield falls. With strength 0, a single hit takes
					// 100 down to -30.
					energy = energy - 130;
					AudioSource.PlayClipAtPoint (explosion1, new Vector3 (0, 0, 0));
					Instantiate (ObjectDestroyed1, new Vector3 (objecthit.transform.position.x, objecthit.transform.position.y, objecthit.transform.position.z), transform.rotation);
					Destroy (objecthit.gameObject);
					if (energy < 0) {
						PlayerPrefs.SetInt ("Shieldactive", 0);
						shieldblue.gameObject.SetActive (false);
						shielddestroyed1.gameObject.SetActive (true);
					}
				}
				GetComponent<Rigidbody2D> ().velocity = Vector2.zero;
				GetComponent<Rigidbody2D> ().AddForce (jumpForce0);
			}
		}
	}
	void OnTriggerEnter2D (Collider2D objecthit) {
		if (objecthit.gameObject.tag == "Coin") {
			AudioSource.PlayClipAtPoint (coinsound1, new Vector3 (0, 0, 0));
			newcoins++;
			coinstext1.text = "x" + newcoins.ToString ();
			// Particles 0 means particles are shown; they spawn at the coin's position, offset by
			// -3 on z.
			if (PlayerPrefs.GetInt("Particles") == 0) {
				Instantiate(coinparticles1, new Vector3(objecthit.transform.position.x, objecthit.transform.position.y, objecthit.transform.position.z -3), transform.rotation);
			}
			Destroy (objecthit.gameObject);
		}
	}
	void Destroyship () {
		
		// Called from the crash handler and from Update. Each call adds one, and past 60 unused
		// assets are released before scene index 4 is loaded.
		if (gameovertime1 > 60) {
			Resources.UnloadUnusedAssets(); 
			Application.LoadLevel (4);
		}
		gameovertime1++;
	}
	void Update () {
		// The shrink lasts 3000 frames, so its length in seconds depends on the frame rate: about
		// 50 seconds at 60 frames per second. After that the normal scale and booster return and
		// both flags are cleared.
		if (PlayerPrefs.GetInt ("Shrinkactive") == 1) {
			shrinktimer1++;
			if (shrinktimer1 > 3000) {
				rocket2.transform.localScale = new Vector3 (1.4f,1.4f,1.4f) ;
				booster1.active = true;
				booster2.active = false;
				shrinktimer1 = 0;
				PlayerPrefs.SetInt ("Shrinkgot", 0);
				PlayerPrefs.SetInt ("Shrinkactive", 0);
			}
		}

		// While paused, the velocity is zeroed on every frame, and the main block below is
		// skipped.
		if (PlayerPrefs.GetInt ("GamePaused") == 1) {
			GetComponent<Rigidbody2D> ().velocity = Vector2.zero;
		}

		if (score < 1) {
			GetComponent<Rigidbody2D>().velocity = Vector2.zero;
			GetComponent<Rigidbody2D>().AddForce (jumpForce0);
		}
        
		// A button press holds the ship for ten frames, then the run goes on.
		if (PlayerPrefs.GetInt ("Buttonpressed") == 1) {
			GetComponent<Rigidbody2D> ().velocity = Vector2.zero;
			GetComponent<Rigidbody2D> ().AddForce (jumpForce0);
			buttonpressedtimer1 = buttonpressedtimer1 + 1;
			if (buttonpressedtimer1 > 9) {
				PlayerPrefs.SetInt ("Buttonpressed", 0);
				buttonpressedtimer1 = 0;
			}
		}

		// Scoring, taps, clamping and camera follow run only when the game is neither paused nor
		// holding after a button press.
		if (PlayerPrefs.GetInt ("GamePaused") == 0 && PlayerPrefs.GetInt ("Buttonpressed") == 0) {
			if (headstartactive1 == false) {
				// Gravity comes on at score 1 or 2. A head start skips this block and turns
				// gravity on when it ends instead.
				if (score > 0 && score < 3) {
					GetComponent <Rigidbody2D>().gravityScale = 1;
				}
				// A jump fires when the left mouse button or a tap is released. Each band clears
				// the velocity first, so the jump does not depend on fall speed. Taps at score 10
				// or below do nothing, and several bands also report a distance achievement on
				// every tap made in them.
				if (Input.GetKeyUp ("mouse 0")) {
					if (score > 10 && score < 500) {
						GetComponent<Rigidbody2D> ().velocity = Vector2.zero;
						GetComponent<Rigidbody2D> ().AddForce (jumpForce1);
					}
					if (score >= 500 && score < 1000) {
						GetComponent<Rigidbody2D> ().velocity = Vector2.zero;
						GetComponent<Rigidbody2D> ().AddForce (jumpForce1);
						Social.ReportProgress (AsteroidDodge.achievement_travel_500_metres, 100.0, (bool success) => { });
					}
					if (score >= 1000 && score < 2000) {
						GetComponent<Rigidbody2D> ().velocity = Vector2.zero;
						GetComponent<Rigidbody2D> ().AddForce (jumpForce2);
						Social.ReportProgress (AsteroidDodge.achievement_travel_1000_metres, 100.0, (bool success) => { });
					}
					if (score >= 2000 && score < 3000) {
						GetComponent<Rigidbody2D> ().velocity = Vector2.zero;
						GetComponent<Rigidbody2D> ().AddForce (jumpForce3);
						Social.ReportProgress (AsteroidDodge.achievement_travel_2000_metres, 100.0, (bool success) => { });
					}
					if (score >= 3000 && score < 4000) {
						GetComponent<Rigidbody2D> ().velocity = Vector2.zero;
						GetComponent<Rigidbody2D> ().AddForce (jumpForce3);
						Social.ReportProgress (AsteroidDodge.achievement_travel_3000_meters, 100.0, (bool success) => { });
					}
					if (score >= 4000 && score < 5000) {
						GetComponent<Rigidbody2D> ().velocity = Vector2.zero;
						GetComponent<Rigidbody2D> ().AddForce (jumpForce4);
						Social.ReportProgress (AsteroidDodge.achievement_travel_4000_meters, 100.0, (bool success) => { });
					}
					if (score >= 5000 && score < 6000) {
						GetComponent<Rigidbody2D> ().velocity = Vector2.zero;
						GetComponent<Rigidbody2D> ().AddForce (jumpForce5);
						Social.ReportProgress (AsteroidDodge.achievement_travel_5000_meters, 100.0, (bool success) => { });
					}
					if (score >= 6000 && score < 7000) {
						GetComponent<Rigidbody2D> ().velocity = Vector2.zero;
						GetComponent<Rigidbody2D> ().AddForce (jumpForce6);
					}
					if (score >= 7000 && score < 8000) {
						GetComponent<Rigidbody2D> ().velocity = Vector2.zero;
						GetComponent<Rigidbody2D> ().AddForce (jumpForce7);
					}
					// This report overlaps the 7000 band and covers only scores from 7501 to 7999.
					if (score > 7500 && score < 8000) {
						Social.ReportProgress (AsteroidDodge.achievement_travel_7500_meters, 100.0, (bool success) => { });
					}
					if (score >= 8000 && score < 9000) {
						GetComponent<Rigidbody2D> ().velocity = Vector2.zero;
						GetComponent<Rigidbody2D> ().AddForce (jumpForce8);
					}
					if (score >= 9000 && score < 10000) {
						GetComponent<Rigidbody2D> ().velocity = Vector2.zero;
						GetComponent<Rigidbody2D> ().AddForce (jumpForce9);
					}
					if (score >= 10000) {
						GetComponent<Rigidbody2D> ().velocity = Vector2.zero;
						GetComponent<Rigidbody2D> ().AddForce (jumpForce10);
						Social.ReportProgress (AsteroidDodge.achievement_travel_10000_meters, 100.0, (bool success) => { });
					}
				}
			}
			if (transform.position.y > 4) {
				transform.position = new Vector3 (transform.position.x, 4, transform.position.z);
			}
			if (transform.position.y < -4) {
	
				gameObject.transform.position = new Vector3 (gameObject.transform.position.x, -4, gameObject.transform.position.z);
			}
			if (gameovertime1 > 0) {
				gameovertime1++;
				Destroyship ();
			}
			if (PlayerPrefs.GetInt ("GamePaused") == 0) {
				// The camera's x is kept 4 units ahead of the ship's x.
				cam.transform.position = new Vector3 (GetComponent <Rigidbody2D>().transform.position.x + 4, cam.transform.position.y, cam.transform.position.z);
			}
			// The score rises by one point per frame. Below headstartdistance1 a tier bonus is
			// added, so the 1000 tier, for example, gives 3 points per frame until the score
			// reaches 1000.
			score = score + 1;
			if (score < headstartdistance1) {
				if (headstartdistance1 == 500) {
					score = score + 1;
				}
				if (headstartdistance1 == 1000) {
					score = score + 2;
				}
				if (headstartdistance1 == 2500) {
					score = score + 5;
					}
				if (headstartdistance1 == 5000) {
					score = score + 10;
				}
			}
			// Once the score passes the distance, gravity comes on, the head start effects turn
			// off and taps begin to work.
			if (score > headstartdistance1 && headstartactive1 == true) {
					GetComponent <Rigidbody2D>().gravityScale = 1;
					headstartparticles1.active = false;
					headstartbooster1.active = false;
					headstartactive1 = false;
				}

		}

	}
}
