/*
 * Plays the run, level 3, checking the distance counter, pausing, stored and bought power-ups, the
 * patterns, the magnet and the shield. Spawn places copies of the inactive pattern templates, and
 * hit sends the rocket a contact with the newest active object of that name. Without a head start
 * the counter holds 0m for 42 frames, then gains a metre a frame.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class RunTests : Play {
	const string Travel500 = "achievement YOUR_ACHIEVEMENT_TRAVEL_500_ID 100%";

	[Fact]
	public void PauseStopsTheRunAndResumeLetsItCountAgain() {
		Load(3);
		Run("frames 60");
		var distance = Text("scoretext1");
		var spawned = Engine.Objects.Count;
		// With timeScale 0, deltaTime is 0, so the clock and bodies stand still and no coroutine
		// waiting on WaitForSeconds wakes; the 200 frames are expected to change neither the
		// distance nor the object count.
		Run("click GUIPause1", "frames 200");
		Assert.False(Rocket.activeSelf);
		Assert.Equal(0, Time.timeScale);
		Assert.Equal(distance, Text("scoretext1"));
		Assert.Equal(spawned, Engine.Objects.Count);
		Run("click GUIPause2", "frames 10");
		Assert.True(Rocket.activeSelf && Object("GUIPause1").activeSelf);
		Assert.Equal(1, Time.timeScale);
		Run("frames 5");
		Assert.NotEqual(distance, Text("scoretext1"));
	}

	[Theory]
	[InlineData("Shield1", "Shieldgot", "Shieldactive")]
	[InlineData("Shrink1", "Shrinkgot", "Shrinkactive")]
	public void ShieldAndShrinkButtonsUseTheStoredPowerUpAndTheRunGoesOn(string button, string got, string active) {
		Load(3);
		Run("frames 50");
		Set(got, 1);
		Object(button).SetActive(true);
		Run("click " + button, "frames 9");
		Assert.Equal(1, Pref(active));
		Assert.Equal(0, Pref(got));
		var distance = Text("scoretext1");
		Run("frames 2");
		Assert.NotEqual(distance, Text("scoretext1"));
		if (button == "Shield1")
			Assert.True(Object("shieldblue").activeSelf);
		else
			Assert.Equal(0.82f, Rocket.transform.localScale.x);
	}

	[Fact]
	public void TheFiveHundredMetreAchievementComesPastFiveHundredMetres() {
		Load(3);
		// At a metre a frame after the 42-frame countdown, 100 frames make about 58 m and 550
		// about 508 m, so the line should appear only after the second tap.
		Run("frames 100", "tap");
		Assert.Equal(0, Count(Travel500));
		Run("frames 450", "tap");
		Assert.Equal(1, Count(Travel500));
	}

	[Fact]
	public void EveryOneOfTheTwentyPatternsComes() {
		Load(3);
		var patterns = typeof(MakeObstacles1).GetFields().Where(f => f.FieldType == typeof(GameObject) && f.Name != "player1").Select(f => f.Name).ToList();
		var seen = new HashSet<string>();
		for (int frame = 0; frame < 100000 && seen.Count < patterns.Count; frame++) {
			Run("frames 1");
			// Templates are inactive, so only copies match; destroying each at once stops later
			// frames from counting the same copy again.
			foreach (var copy in Engine.Objects.Where(o => o.activeSelf && patterns.Contains(o.name)).ToList()) {
				seen.Add(copy.name);
				UnityEngine.Object.Destroy(copy);
			}
		}
		Assert.Equal(patterns.Count, seen.Count);
	}

	[Fact]
	public void TheMagnetPullsOnlyCoinsWithinRange() {
		foreach (var magnet in new[] { 0, 1 }) {
			Set("Magnetpower", magnet);
			Load(3);
			Run("frames 1");
			// Coin copies carry the template's trigger collider and MagnetMod1; one sits 3 ahead
			// of the rocket, one 8 behind.
			var near = Spawn("coinpattern1", 3).transform;
			var far = Spawn("coinpattern2", -8).transform;
			Vector3 nearAt = near.position, farAt = far.position;
			Run("frames 2");
			Assert.Equal(magnet == 1, Vector3.Distance(near.position, nearAt) > 0);
			Assert.Equal(farAt, far.position);
		}
	}

	[Fact]
	public void TheRunCountsDownThenCountsMetresClimbsOnATapStaysInHeightAndTheCameraFollows() {
		Load(3);
		Run("frames 42");
		Assert.Equal("0m", Text("scoretext1"));
		Run("frames 60");
		Assert.Equal("60m", Text("scoretext1"));
		Assert.Contains(Engine.Objects, o => o.activeSelf && o.tag != "Untagged" && o.transform.position.x > Rocket.transform.position.x + 15);
		var height = Rocket.transform.position.y;
		Run("tap", "frames 5");
		Assert.True(Rocket.transform.position.y > height);
		Run("frames 300");
		// After 300 frames without a tap the rocket rests at exactly -4, with the camera 4 ahead
		// of it.
		Assert.Equal(-4, Rocket.transform.position.y);
		Assert.Equal(Rocket.transform.position.x + 4, Object("Main Camera").transform.position.x);
		// Runs until the counter reads 500 m: for example, a reading of 366m gives 134 frames.
		Run("frames " + (500 - int.Parse(Text("scoretext1").TrimEnd('m'))), "tap", "frames 5");
		Assert.True(Rocket.transform.position.y > -4);
	}

	[Fact]
	public void ObstaclesScrollLeftByGameSpeedAndWrapPastMinusTenAndEachSatelliteDriftsAtItsOwnSpeed() {
		Load(3);
		Run("frames 1");
		Set("GameSpeed", 14);
		var asteroid = Spawn("asteroids", 0).transform;
		// Placed just right of -10, so two frames carry it past; the test then expects velocity x
		// -17 and a wrap to x 40.
		asteroid.position = new Vector3(-9.9f, 1, -14);
		Run("frames 2");
		Assert.Equal(-17, asteroid.GetComponent<Rigidbody2D>().velocity.x);
		Assert.Equal(new Vector3(40, 1, -14), asteroid.position);
		var satellites = new[] { Spawn("sattalite", 20), Spawn("sattalite", 22) };
		Run("frames 1");
		var speeds = satellites.Select(s => s.GetComponent<Rigidbody2D>().velocity.x).ToList();
		Assert.NotEqual(speeds[0], speeds[1]);
		Assert.All(speeds, speed => Assert.InRange(speed, -4.3f, 3.7f));
	}

	[Fact]
	public void StoredPowerUpsAreUsedAtTheStartOfARun() {
		Set("Shieldgot", 1);
		Set("Shrinkgot", 1);
		Set("Bombgot", 3);
		Load(3);
		Run("frames 5");
		Assert.True(Object("shieldblue").activeSelf && Object("booster2").activeSelf && Object("bomb1").activeSelf);
		Assert.False(Object("booster1").activeSelf || Object("shieldgot1").activeSelf);
		Assert.Equal(0.82f, Object("rocket2").transform.localScale.x);
		Assert.Equal(1, Pref("Shrinkactive"));
		Assert.Equal("x3", Text("bombsamount1"));
		// The fade is under way after 5 frames and has reached alpha 0 after 100.
		Assert.True(Object("ShieldFade1").GetComponent<Renderer>().material.color.a < 1);
		Run("frames 95");
		Assert.Equal(0, Object("ShieldFade1").GetComponent<Renderer>().material.color.a);
		// shieldgot1 shows one frame after Shieldgot is set again, so that setting is read each
		// frame.
		Set("Shieldgot", 1);
		Run("frames 1");
		Assert.True(Object("shieldgot1").activeSelf);
	}

	[Theory]
	[InlineData(0, 1)]
	[InlineData(1, 2)]
	[InlineData(4, 4)]
	public void AShieldTakesHitsOf130FromItsStrengthThenTheNextHitWrecks(int strength, int hits) {
		Set("Shieldgot", 1);
		Set("Shieldstrength", strength);
		Load(3);
		Run("frames 50");
		for (int hit = 0; hit < hits; hit++) {
			Assert.Equal(1, Pref("Shieldactive"));
			Spawn("asteroids", 1);
			// The asteroid copy has a Rigidbody2D but no Collider2D, so Contact sends
			// OnCollisionEnter2D to the rocket's scripts.
			Run("hit asteroids");
		}
		Assert.Equal(0, Pref("Shieldactive"));
		Assert.False(Object("shieldblue").activeSelf);
		Assert.True(Rocket.activeSelf && Object("shielddestroyed1").activeSelf);
		Spawn("asteroids", 1);
		Run("hit asteroids");
		Assert.False(Rocket.activeSelf);
	}

	[Theory]
	[InlineData(1, 2, 500)]
	[InlineData(2, 3, 1000)]
	[InlineData(3, 6, 2500)]
	[InlineData(4, 11, 5000)]
	public void AHeadStartCountsFasterHoldsObstaclesBackThenGravityComesOn(int power, int step, int distance) {
		Set("Headstartpower", power);
		Load(3);
		Run("frames 242");
		// The 42-frame countdown leaves 200 counted frames, so step is metres a frame: power 3
		// gives 1200m.
		Assert.Equal(200 * step + "m", Text("scoretext1"));
		Assert.Equal(0, Rocket.GetComponent<Rigidbody2D>().gravityScale);
		Assert.DoesNotContain(Engine.Objects, o => o.activeSelf && o.tag != "Untagged");
		Run("frames 300");
		Assert.True(int.Parse(Text("scoretext1").TrimEnd('m')) > distance);
		Assert.Equal(1, Rocket.GetComponent<Rigidbody2D>().gravityScale);
		Assert.False(Object("headstartbooster1").activeSelf);
	}
}
