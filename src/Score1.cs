/*
 * Settles a finished run on the results screen. Start banks the run's coins, adds its distance to
 * a lifetime total, applies a one-use score doubling and records a new high score. Update then
 * counts a display number up towards the score, and FixedUpdate shows it.
 */
using UnityEngine;


public class Score1 : MonoBehaviour
{
    private int scoredisplay1;
    private int hiscoredisplay1;
    private int scorecounter1;
    private int scorescale1;
    private int totaldistance1;
    public TextMesh score1;
    public GameObject multiplier1;
    public GameObject scoreparticles1;

    // Use this for initialization
    void Start()
    {
        // The run's coins are banked once.
        PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins") + PlayerPrefs.GetInt("NewCoins"));
        PlayerPrefs.SetInt("NewCoins", 0);
        // The lifetime total takes the raw score, before the multiplier below doubles it.
        totaldistance1 = PlayerPrefs.GetInt("totaldistance");
        scoredisplay1 = PlayerPrefs.GetInt("Score");
        totaldistance1 = totaldistance1 + scoredisplay1;
        PlayerPrefs.SetInt("totaldistance", totaldistance1);
        if (totaldistance1 > 1000000)
        {
            Social.ReportProgress(AsteroidDodge.achievement_travel_a_total_of_1000000_meters, 100.0, (bool success) => { });
        }
        Debug.Log(totaldistance1);
        // The multiplier is one-use: the stored Score is doubled, so 1234 becomes 2468, for
        // example, and the flag is cleared.
        if (PlayerPrefs.GetInt("Scoremultipliergot") == 1)
        {
            multiplier1.active = true;
            PlayerPrefs.SetInt("Score", (PlayerPrefs.GetInt("Score") * 2));
            PlayerPrefs.SetInt("Scoremultipliergot", 0);

        }
        scoredisplay1 = PlayerPrefs.GetInt("Score");
        hiscoredisplay1 = PlayerPrefs.GetInt("HiScore");
        // Only a strictly higher score replaces HiScore and is sent to the leaderboard; a tie does
        // nothing.
        if (scoredisplay1 > hiscoredisplay1)
        {
            PlayerPrefs.SetInt("HiScore", scoredisplay1);
            Social.ReportScore(PlayerPrefs.GetInt("HiScore"), AsteroidDodge.leaderboard_android_dodge_leaderboard, (bool success) => { });
        }
    }

	// Update is called once per frame
	void Update () {
		// The count rises by 22 per frame, so it can overshoot. For a score of 100 it goes 0, 22
		// and so on up to 110 after five frames, and FixedUpdate then shows the exact 100.
		if (scorecounter1 < scoredisplay1) {
			scorecounter1 = scorecounter1 + 22;
		}
	
	}
	void FixedUpdate () {
		if (scorecounter1 < scoredisplay1) {
			score1.text = scorecounter1.ToString()+"m";

		}
		// Once the count reaches the score, the exact score is shown. The text pops to 0.4 scale, then
		// drops back to 0.2 after about eleven fixed steps.
		if (scorecounter1 >= scoredisplay1) {
			score1.text = scoredisplay1.ToString()+"m";
			scorescale1 = scorescale1 + 1;
		}
		if (scorescale1 > 0 && scorescale1 < 2) {
			score1.transform.localScale = new Vector3 (0.4f,0.4f,0.4f);
			scorescale1 = scorescale1 +1;
			scoreparticles1.active = true;
		}
		if (scorescale1 > 12) {
			score1.transform.localScale = new Vector3 (0.2f,0.2f,0.2f);
			scorescale1 = scorescale1 +1;
		}
	}
}
