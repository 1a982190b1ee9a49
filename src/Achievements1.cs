using UnityEngine;

public class Achievements1 : MonoBehaviour {

	public AudioClip buttonsound1;
	public GameObject achievementspressed1;



	// Use this for initialization
	void Start () {
		// Button starts unhighlighted until clicked.
		achievementspressed1.SetActive (false);

	}

	// Update is called once per frame
	void Update () {
		
	}

	/// <summary>
	/// Unity calls this only if this object has a Collider.
	/// </summary>
	void OnMouseDown()
	{
		achievementspressed1.active = true;

		AudioSource.PlayClipAtPoint (buttonsound1,new Vector3 (0,0,0));

		Social.ShowAchievementsUI ();

		achievementspressed1.active = false;

	}
}
