/*
 * Drives a level 3 run and the level 4 score screen by seeding stored prefs, loading a level, and
 * stepping frames, spawns and hits. It then checks prefs, on-screen text and counted log lines to
 * confirm how a crash banks the run's coins and how the screen settles score, best and total
 * distance.
 */
using UnityEngine;
using Xunit;

public class ScoreTests : Play {
	[Fact]
	public void ACrashBanksTheRunsCoinsAndTheScoreScreenCountsUpToTheBest() {
		Set("Coins", 100);
		Load(3);
		Run("frames 100");
		// Each pickup adds one coin, so the counter reads x2 and the bank ends at 100 + 2 = 102.
		for (int coin = 0; coin < 2; coin++) {
			Spawn("coinpattern1", 1);
			Run("hit coinpattern1");
		}
		Assert.Equal("x2", Text("coinstext1"));
		Spawn("asteroids", 1);
		Run("hit asteroids", "frames 59");
		Assert.False(Rocket.activeSelf);
		Assert.Equal(3, Application.loadedLevel);
		// The rocket is gone within 59 frames, but level 4 loads only on the 60th frame after the
		// hit.
		Run("frames 1");
		Assert.Equal(4, Application.loadedLevel);
		// Read on the frame level 4 appears, so the later checks compare against this run's own
		// score.
		var score = Pref("Score");
		Run("frames 60");
		Assert.Equal(102, Pref("Coins"));
		Assert.Equal(0, Pref("NewCoins"));
		Assert.Equal(score, Pref("HiScore"));
		Assert.Equal(score, Pref("totaldistance"));
		Assert.Equal(score + "m", Text("score1"));
		Assert.Equal(1, Count("score " + score + " on YOUR_LEADERBOARD_ID"));
		Assert.Equal(1, Count("ad shown"));
	}

	[Fact]
	public void TheDoublerCountsOnceTheBestIsKeptOnlyWhenBeatenAndTheCountStopsAtTheScore() {
		Set("Score", 200);
		Set("HiScore", 300);
		// The doubler turns Score 200 into 400. That beats the best of 300 and clears the doubler.
		// Distance reaches 999900 + 400 = 1000000, which completes the travel achievement.
		Set("Scoremultipliergot", 1);
		Set("totaldistance", 999900);
		Load(4);
		Run("frames 1");
		Assert.Equal(400, Pref("HiScore"));
		Assert.Equal(0, Pref("Scoremultipliergot"));
		Assert.Equal(1, Count("achievement YOUR_ACHIEVEMENT_TRAVEL_TOTAL_1000000_ID 100%"));
		// On a second load with the doubler cleared, Score stays at 400 rather than doubling
		// again.
		Load(4);
		Run("frames 1");
		Assert.Equal(400, Pref("Score"));
		Assert.Equal(1, Count("score 400 on YOUR_LEADERBOARD_ID"));
		// A score of 44 must read 44m after four frames, so the count-up stops at the score.
		Set("Score", 44);
		Load(4);
		Run("frames 4");
		Assert.Equal("44m", Text("score1"));
	}
}
