/*
 * Plays the menu levels through typed commands and checks saved settings, the loaded level,
 * printed lines and objects. A level that a script asks for loads only at the end of a frame, and
 * each click is followed by one frame. So a level switch shows right after the command that caused
 * it, plus any frames it waits.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class MenuTests : Play {
	[Fact]
	public void TitleFadesInSetsTheScreenAndAClickOpensTheMainMenu() {
		Load(0);
		Run("frames 10");
		Assert.Equal(60, Application.targetFrameRate);
		Assert.Equal(16f / 9f, Object("Main Camera").GetComponent<Camera>().aspect);
		Assert.Equal(1.08f, Object("Start1").GetComponent<Renderer>().material.color.a, 3);
		// The click's own frame ends by loading the level asked for, so loadedLevel already reads
		// 2.
		Run("click Start1");
		Assert.Equal(2, Application.loadedLevel);
	}

	[Fact]
	public void FirstGoGivesCoinsAndAnAdThenEveryThirdVisitAndStartLoadsTheRun() {
		var ads = 0;
		for (int visit = 1; visit <= 4; visit++) {
			Load(2);
			Run("frames 1");
			// The expected count is read before ads is reassigned: visit 1 expects 1, visits 2 and
			// 3 expect no new ad, and visit 4 expects one more; Printed keeps the output of all
			// four visits.
			Assert.Equal(visit == 1 || visit == 4 ? ads + 1 : ads, ads = Count("ad shown"));
		}
		Assert.Equal(500, Pref("Coins"));
		// Held before the click, since the load at the end of its frame empties Engine.Objects and
		// Object would then fail to find it.
		var loading = Object("loadingscreen1");
		Run("click StartButton1");
		Assert.True(loading.activeSelf);
		Assert.Equal(3, Application.loadedLevel);
	}

	[Fact]
	public void NoAdWhileAdsDisplayIsSet() {
		Set("AdsDisplay", 1);
		Load(2);
		Run("frames 1");
		Assert.Equal(0, Count("ad shown"));
		Assert.Equal(0, Pref("Coins"));
	}

	[Theory]
	[InlineData(0, 2)]
	[InlineData(2, 4)]
	[InlineData(3, 6)]
	[InlineData(4, 4)]
	public void BackButtonGoesWhereLastscreenSays(int lastscreen, int level) {
		Load(5);
		Set("Lastscreen", lastscreen);
		// The click's frame and 16 more still leave level 5 loaded; the next frame ends with the
		// switch.
		Run("click BackButton1", "frames 16");
		Assert.Equal(5, Application.loadedLevel);
		Run("frames 1");
		Assert.Equal(level, Application.loadedLevel);
	}

	[Theory]
	[InlineData(2, "SettingsButton1", 5, 0)]
	[InlineData(4, "SettingsButton1", 5, 2)]
	[InlineData(2, "BoostsButton1", 6, 0)]
	[InlineData(4, "BoostsButton2", 6, 0)]
	[InlineData(6, "BuyCoins1", 7, 3)]
	[InlineData(4, "MainMenu1", 2, 0)]
	[InlineData(4, "ReplayButton1", 3, 2)]
	public void ButtonsOpenTheirScreensAndMarkTheLastOne(int level, string button, int next, int lastscreen) {
		Load(level);
		// One frame first, so Start has run before the click.
		Run("frames 1", "click " + button, "frames 18");
		Assert.Equal(next, Application.loadedLevel);
		Assert.Equal(lastscreen, Pref("Lastscreen"));
	}

	[Fact]
	public void SoundButtonFlipsTheSoundItsIconsAndTheVolumeAndTheHighlightGoesOff() {
		Load(5);
		Run("frames 1", "click SoundButton1");
		Assert.Equal(1, Pref("Sound"));
		Assert.Equal(0, AudioListener.volume);
		Assert.True(Object("soundoff1").activeSelf && Object("buttonpressed1").activeSelf);
		Assert.False(Object("soundon1").activeSelf);
		Run("frames 30");
		Assert.False(Object("buttonpressed1").activeSelf);
		Run("click SoundButton1");
		Assert.Equal(0, Pref("Sound"));
		Assert.Equal(1, AudioListener.volume);
		Assert.True(Object("soundon1").activeSelf);
	}

	[Fact]
	public void CoinsShowTheSavedCoinsEveryFrame() {
		Load(7);
		Run("frames 1");
		// A missing key reads 0; after Set, one more frame shows the new value, so the text is
		// refreshed each frame.
		Assert.Equal("0", Text("cointext1"));
		Set("Coins", 1234);
		Run("frames 1");
		Assert.Equal("1234", Text("cointext1"));
	}

	[Theory]
	[InlineData("Buy500coins1", 500)]
	[InlineData("Buy1000coins1", 1000)]
	[InlineData("Buy10000coins1", 10000)]
	[InlineData("Buy50000coins1", 50000)]
	public void APaidPackAddsItsCoinsAndReportsTheMillionaireAchievement(string pack, int coins) {
		Set("Coins", 10);
		Load(7);
		// The inactive pack's scripts never run, so five frames leave the coins at 10.
		Run("frames 5");
		Assert.Equal(10, Pref("Coins"));
		Object(pack).SetActive(true);
		Run("frames 2");
		Assert.Equal(10 + coins, Pref("Coins"));
		Assert.Equal(1, Pref("CoinsBought"));
		Assert.Contains("achievement YOUR_ACHIEVEMENT_MILLIONAIRE_ID 100%", Printed.ToString());
	}

	[Fact]
	public void SocialButtonsOpenTheAchievementsAndTheStorePageAndFlashTheirHighlight() {
		Load(2);
		Run("frames 1", "click Achievements1", "click ShareGameButton1");
		Assert.Equal(1, Count("achievements view"));
		Assert.True(Object("buttonpressed1").activeSelf);
		Run("frames 30");
		Assert.False(Object("buttonpressed1").activeSelf);
		Run("click RateGameButton1", "frames 30");
		// OpenURL prints "open " followed by the address; only its start is checked.
		Assert.Contains("open https://", Printed.ToString());
	}

	[Fact]
	public void RotatorsSpinAndTheTitleAnimatorRunsAtTheEndOfEach240Frames() {
		Load(0);
		// The animator is off after 201 frames, on from frame 202 through 241 (forty frames), and
		// off again at 242.
		Run("frames 201");
		var animator = Object("anim1").GetComponent<Animator>();
		Assert.False(animator.enabled);
		Run("frames 1");
		Assert.True(animator.enabled);
		Run("frames 39");
		Assert.True(animator.enabled);
		Run("frames 1");
		Assert.False(animator.enabled);
		Assert.NotEqual(0, Object("SlowRotate2").transform.rotation.y);
		Assert.NotEqual(0, Object("SlowRotate3").transform.rotation.z);
		Load(4);
		Run("frames 2");
		Assert.NotEqual(0, Object("SlowRotate1").transform.rotation.z);
		// No frame is needed before Spawn: the templates exist as soon as Load has built the
		// level.
		Load(3);
		var asteroid = Spawn("asteroids", 5);
		Run("frames 2");
		Assert.NotEqual(0, asteroid.transform.rotation.z);
	}
}
