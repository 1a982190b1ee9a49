/*
 * Steps the shared power-up selection in PlayerPrefs one place down, from 3 to 2 to 1 to 0, when
 * this object is tapped or clicked. At 0, and at any other value, a tap does nothing. The screen
 * scripts read the key on their next Update, so the shown item and its price follow a frame later.
 */
using System;

[Serializable]
public class PowerUpsL1 : UnityEngine.MonoBehaviour {
    
    public PowerUpsL1() {
    }
    
    // Use this for initialization
    public virtual void Start() {
    }
    
    // Update is called once per frame
    public virtual void Update() {
        // Only a lone finger counts, and only in the frame it lands, so a held touch steps once.
        // The ray is tested only against this object's own collider, up to 100 units away.
        if ((UnityEngine.Input.touchCount == 1)) {
            UnityEngine.Touch touch = UnityEngine.Input.GetTouch(0);
            if ((touch.phase == UnityEngine.TouchPhase.Began)) {
                UnityEngine.Ray ray = UnityEngine.Camera.main.ScreenPointToRay(UnityEngine.Input.GetTouch(0).position);
                UnityEngine.RaycastHit hit;
                if (this.GetComponent<UnityEngine.Collider>().Raycast(ray, out hit, 100)) {
                    // The nested else keeps one tap to one step. With three separate ifs, a 3
                    // would become 2, then 1, then 0 in a single frame.
                    if ((UnityEngine.PlayerPrefs.GetInt("Powerupnumber") == 3)) {
                        UnityEngine.PlayerPrefs.SetInt("Powerupnumber", 2);
                    }
                    else {
                        if ((UnityEngine.PlayerPrefs.GetInt("Powerupnumber") == 2)) {
                            UnityEngine.PlayerPrefs.SetInt("Powerupnumber", 1);
                        }
                        else {
                            if ((UnityEngine.PlayerPrefs.GetInt("Powerupnumber") == 1)) {
                                UnityEngine.PlayerPrefs.SetInt("Powerupnumber", 0);
                            }
                        }
                    }
                }
            }
        }
    }
    
    /// <summary>
    /// Mouse path for the editor or desktop, with the same stepping as the touch path; a touch also
    /// arrives here as mouse 0, so it is left to the touch path.
    /// </summary>
    public virtual void OnMouseDown() {
        // Tier codes such as 20 to 53 match no branch, so this arrow stays idle until a screen's
        // Start puts the key back to 1.
        if (UnityEngine.Input.GetKey("mouse 0") && UnityEngine.Input.touchCount == 0) {
            if ((UnityEngine.PlayerPrefs.GetInt("Powerupnumber") == 3)) {
                UnityEngine.PlayerPrefs.SetInt("Powerupnumber", 2);
            }
            else {
                if ((UnityEngine.PlayerPrefs.GetInt("Powerupnumber") == 2)) {
                    UnityEngine.PlayerPrefs.SetInt("Powerupnumber", 1);
                }
                else {
                    if ((UnityEngine.PlayerPrefs.GetInt("Powerupnumber") == 1)) {
                        UnityEngine.PlayerPrefs.SetInt("Powerupnumber", 0);
                    }
                }
            }
        }
    }
}
