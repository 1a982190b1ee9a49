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
			var near = Spawn("coinpattern1", 3).transform;
			var far = Spawn("coinpattern2", -8).transform;
			Vector3 nearAt = near.position, farAt = far.position;
			Run("frames 2");
			Assert.Equal(magnet == 1, Vector3.Distance(near.position, nearAt) > 0);
			Assert.Equal(farAt, far.position);
		}
	}
}
