/*
 * Upgrade shop panel. Each frame it reads four saved upgrade levels ("Magnetpower",
 * "Headstartpower", "Shieldstrength" and "Bombcapacity") and turns the matching level indicators,
 * level markers, price labels and upgrade buttons on or off. A press on this object shows the
 * ship-mods panel and hides the power-ups panel. Nothing here writes the levels; the panel only
 * mirrors them, so a saved change shows on the next frame. Each block acts only on an exact level.
 * When a level matches no block, its objects keep the state the scene or earlier frames gave them.
 */
using UnityEngine;

public class ShipModsPanel1 : MonoBehaviour {

	public GameObject shipmodspanel1;
	public GameObject powerupspanel1;

	/// <summary>
	/// Magnet row: power1-4 are indicators lit cumulatively, and upgrade1-4 mark the current level.
	/// The price label after the current level is shown, and button1 is swapped for button2 at the
	/// top level.
	/// </summary>
	public GameObject magnetpower1;
	public GameObject magnetupgrade1;
	public GameObject magnetupgradebutton1;
	public GameObject magnetupgradebutton2;
	public TextMesh magnetprice1;

	public GameObject magnetpower2;
	public GameObject magnetupgrade2;
	public TextMesh magnetprice2;

	public GameObject magnetpower3;
	public GameObject magnetupgrade3;
	public TextMesh magnetprice3;

	public GameObject magnetpower4;
	public GameObject magnetupgrade4;
	public TextMesh magnetprice4;

	/// <summary>
	/// Head-start row, laid out and driven the same way as the magnet row.
	/// </summary>
	public GameObject headstartpower1;
	public GameObject headstartupgrade1;
	public GameObject headstartupgradebutton1;
	public GameObject headstartupgradebutton2;
	public TextMesh headstartprice1;

	public GameObject headstartpower2;
	public GameObject headstartupgrade2;
	public TextMesh headstartprice2;

	public GameObject headstartpower3;
	public GameObject headstartupgrade3;
	public TextMesh headstartprice3;

	public GameObject headstartpower4;
	public GameObject headstartupgrade4;
	public TextMesh headstartprice4;

	/// <summary>
	/// Shield row: indicators, price labels and the two buttons, with no level markers.
	/// </summary>
	public GameObject shieldhitcapacitypower1;
	public GameObject shieldhitcapacityupgradebutton1;
	public GameObject shieldhitcapacityupgradebutton2;
	public TextMesh shieldhitcapacityprice1;

	public GameObject shieldhitcapacitypower2;
	public TextMesh shieldhitcapacityprice2;

	public GameObject shieldhitcapacitypower3;
	public TextMesh shieldhitcapacityprice3;

	public GameObject shieldhitcapacitypower4;
	public TextMesh shieldhitcapacityprice4;

	/// <summary>
	/// Bomb row: same shape as the shield row, but its levels run from 2 to 5, so indicator n
	/// lights at level n+1.
	/// </summary>
	public GameObject bombcapacitypower1;
	public GameObject bombcapacityupgradebutton1;
	public GameObject bombcapacityupgradebutton2;
	public TextMesh bombcapacityprice1;

	public GameObject bombcapacitypower2;
	public TextMesh bombcapacityprice2;

	public GameObject bombcapacitypower3;
	public TextMesh bombcapacityprice3;

	public GameObject bombcapacitypower4;
	public TextMesh bombcapacityprice4;

	void Start () {
	
	}

	/// <summary>
	/// PlayerPrefs is read again for every check. The levels in one row are mutually exclusive, so
	/// at most one block per row acts each frame.
	/// </summary>
	void Update () {
	
		// Level 1 lights indicator 1 and marker 1, and hides price 1 in favour of price 2.
		if(PlayerPrefs.GetInt("Magnetpower") == 1){
			this.magnetpower1.gameObject.SetActive(true);
			this.magnetupgrade1.gameObject.SetActive(true);
			this.magnetprice1.gameObject.SetActive(false);
			this.magnetprice2.gameObject.SetActive(true);
		}
		// Each higher level re-lights all lower indicators, so the row is right even when the
		// panel opens straight at that level. It also hides the previous marker and price and
		// shows the next ones.
		if(PlayerPrefs.GetInt("Magnetpower") == 2){
			this.magnetpower1.gameObject.SetActive(true);
			this.magnetpower2.gameObject.SetActive(true);
			this.magnetupgrade1.gameObject.SetActive(false);
			this.magnetupgrade2.gameObject.SetActive(true);
			this.magnetprice2.gameObject.SetActive(false);
			this.magnetprice3.gameObject.SetActive(true);
		}
		// Example: saved level 3 skips the other magnet blocks, lights indicators 1-3 and marker
		// 3, hides markers 1-2 and price 3, and shows price 4.
		if(PlayerPrefs.GetInt("Magnetpower") == 3){
			this.magnetpower1.gameObject.SetActive(true);
			this.magnetpower2.gameObject.SetActive(true);
			this.magnetpower3.gameObject.SetActive(true);
			this.magnetupgrade1.gameObject.SetActive(false);
			this.magnetupgrade2.gameObject.SetActive(false);
			this.magnetupgrade3.gameObject.SetActive(true);
			this.magnetprice3.gameObject.SetActive(false);
			this.magnetprice4.gameObject.SetActive(true);
		}
		// Top level: all four indicators and marker 4 are on, no price label is shown, and
		// upgradebutton1 is replaced by upgradebutton2.
		if(PlayerPrefs.GetInt("Magnetpower") == 4){
			this.magnetpower1.gameObject.SetActive(true);
			this.magnetpower2.gameObject.SetActive(true);
			this.magnetpower3.gameObject.SetActive(true);
			this.magnetpower4.gameObject.SetActive(true);
			this.magnetupgrade1.gameObject.SetActive(false);
			this.magnetupgrade2.gameObject.SetActive(false);
			this.magnetupgrade3.gameObject.SetActive(false);
			this.magnetupgrade4.gameObject.SetActive(true);
			this.magnetprice4.gameObject.SetActive(false);
			this.magnetupgradebutton1.gameObject.SetActive(false);
			this.magnetupgradebutton2.gameObject.SetActive(true);
		}
		// The head-start blocks follow the magnet blocks level for level, with the same objects
		// toggled.
		if(PlayerPrefs.GetInt("Headstartpower") == 1){
			this.headstartpower1.gameObject.SetActive(true);
			this.headstartupgrade1.gameObject.SetActive(true);
			this.headstartprice1.gameObject.SetActive(false);
			this.headstartprice2.gameObject.SetActive(true);
		}
		if(PlayerPrefs.GetInt("Headstartpower") == 2){
			this.headstartpower1.gameObject.SetActive(true);
			this.headstartpower2.gameObject.SetActive(true);
			this.headstartupgrade1.gameObject.SetActive(false);
			this.headstartupgrade2.gameObject.SetActive(true);
			this.headstartprice2.gameObject.SetActive(false);
			this.headstartprice3.gameObject.SetActive(true);
		}
		if(PlayerPrefs.GetInt("Headstartpower") == 3){
			this.headstartpower1.gameObject.SetActive(true);
			this.headstartpower2.gameObject.SetActive(true);
			this.headstartpower3.gameObject.SetActive(true);
			this.headstartupgrade1.gameObject.SetActive(false);
			this.headstartupgrade2.gameObject.SetActive(false);
			this.headstartupgrade3.gameObject.SetActive(true);
			this.headstartprice3.gameObject.SetActive(false);
			this.headstartprice4.gameObject.SetActive(true);
		}
		if(PlayerPrefs.GetInt("Headstartpower") == 4){
			this.headstartpower1.gameObject.SetActive(true);
			this.headstartpower2.gameObject.SetActive(true);
			this.headstartpower3.gameObject.SetActive(true);
			this.headstartpower4.gameObject.SetActive(true);
			this.headstartupgrade1.gameObject.SetActive(false);
			this.headstartupgrade2.gameObject.SetActive(false);
			this.headstartupgrade3.gameObject.SetActive(false);
			this.headstartupgrade4.gameObject.SetActive(true);
			this.headstartprice4.gameObject.SetActive(false);
			this.headstartupgradebutton1.gameObject.SetActive(false);
			this.headstartupgradebutton2.gameObject.SetActive(true);
		}
		// Shield levels light indicators and step the price labels forward; there are no markers
		// to move.
		if(PlayerPrefs.GetInt("Shieldstrength") == 1){
			this.shieldhitcapacitypower1.gameObject.SetActive(true);
			this.shieldhitcapacityprice1.gameObject.SetActive(false);
			this.shieldhitcapacityprice2.gameObject.SetActive(true);
		}
		if(PlayerPrefs.GetInt("Shieldstrength") == 2){
			this.shieldhitcapacitypower1.gameObject.SetActive(true);
			this.shieldhitcapacitypower2.gameObject.SetActive(true);
			this.shieldhitcapacityprice2.gameObject.SetActive(false);
			this.shieldhitcapacityprice3.gameObject.SetActive(true);
		}
		if(PlayerPrefs.GetInt("Shieldstrength") == 3){
			this.shieldhitcapacitypower1.gameObject.SetActive(true);
			this.shieldhitcapacitypower2.gameObject.SetActive(true);
			this.shieldhitcapacitypower3.gameObject.SetActive(true);
			this.shieldhitcapacityprice3.gameObject.SetActive(false);
			this.shieldhitcapacityprice4.gameObject.SetActive(true);
		}
		// At the shield top level all four indicators are on, the last price is hidden and the
		// upgrade buttons are swapped.
		if(PlayerPrefs.GetInt("Shieldstrength") == 4){
			this.shieldhitcapacitypower1.gameObject.SetActive(true);
			this.shieldhitcapacitypower2.gameObject.SetActive(true);
			this.shieldhitcapacitypower3.gameObject.SetActive(true);
			this.shieldhitcapacitypower4.gameObject.SetActive(true);
			this.shieldhitcapacityprice4.gameObject.SetActive(false);
			this.shieldhitcapacityupgradebutton1.gameObject.SetActive(false);
			this.shieldhitcapacityupgradebutton2.gameObject.SetActive(true);
		}
		// Bomb levels begin at 2: level 2 lights indicator 1 and moves from price 1 to price 2.
		// Levels 0 and 1 match no block.
		if(PlayerPrefs.GetInt("Bombcapacity") == 2){
			this.bombcapacitypower1.gameObject.SetActive(true);
			this.bombcapacityprice1.gameObject.SetActive(false);
			this.bombcapacityprice2.gameObject.SetActive(true);
		}
		if(PlayerPrefs.GetInt("Bombcapacity") == 3){
			this.bombcapacitypower1.gameObject.SetActive(true);
			this.bombcapacitypower2.gameObject.SetActive(true);
			this.bombcapacityprice2.gameObject.SetActive(false);
			this.bombcapacityprice3.gameObject.SetActive(true);
		}
		if(PlayerPrefs.GetInt("Bombcapacity") == 4){
			this.bombcapacitypower1.gameObject.SetActive(true);
			this.bombcapacitypower2.gameObject.SetActive(true);
			this.bombcapacitypower3.gameObject.SetActive(true);
			this.bombcapacityprice3.gameObject.SetActive(false);
			this.bombcapacityprice4.gameObject.SetActive(true);
		}
		// Level 5 is the bomb top level: all four indicators are on, no price is shown and the
		// buttons are swapped.
		if(PlayerPrefs.GetInt("Bombcapacity") == 5){
			this.bombcapacitypower1.gameObject.SetActive(true);
			this.bombcapacitypower2.gameObject.SetActive(true);
			this.bombcapacitypower3.gameObject.SetActive(true);
			this.bombcapacitypower4.gameObject.SetActive(true);
			this.bombcapacityprice4.gameObject.SetActive(false);
			this.bombcapacityupgradebutton1.gameObject.SetActive(false);
			this.bombcapacityupgradebutton2.gameObject.SetActive(true);
		}
	}

	/// <summary>
	/// A left-button press switches the shop from the power-ups panel to the ship-mods panel.
	/// </summary>
	void OnMouseDown () {
		if (Input.GetKey (KeyCode.Mouse0)) {
			this.shipmodspanel1.gameObject.SetActive (true);
			this.powerupspanel1.gameObject.SetActive (false);
		}
	}
}
