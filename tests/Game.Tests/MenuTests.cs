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
		Run("click Start1");
		Assert.Equal(2, Application.loadedLevel);
	}

	[Fact]
	public void FirstGoGivesCoinsAndAnAdThenEveryThirdVisitAndStartLoadsTheRun() {
		var ads = 0;
		for (int visit = 1; visit <= 4; visit++) {
			Load(2);
			Run("frames 1");
			Assert.Equal(visit == 1 || visit == 4 ? ads + 1 : ads, ads = Count("ad shown"));
		}
		Assert.Equal(500, Pref("Coins"));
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
		Run("frames 1", "click " + button, "frames 18");
		Assert.Equal(next, Application.loadedLevel);
		Assert.Equal(lastscreen, Pref("Lastscreen"));
	}
}
