/*
 * Exercises the shop scene (level 6) by seeding coin and tier prefs, clicking or touching named
 * buttons, and checking prefs, active objects and dialog text. The cases cover the power-up
 * selector arrows, buying, upgrade dialogs with too few or enough coins, when the owned bomb
 * button shows, and switching panels.
 */
using UnityEngine;
using Xunit;

public class ShopTests : Play {
	[Fact]
	public void ConfirmingBuysTheSelectedPowerUpOnceAndABombUpToCapacity() {
		Set("Coins", 1000);
		Load(6);
		// Right then left returns the selection to 1. Buying it takes 200 (1000 to 800), and the
		// repeated confirm buys nothing more.
		Run("frames 1", "click PowerUpsR1", "click PowerUpsL1", "click ConfirmButton1", "click ConfirmButton1");
		Assert.Equal(1, Pref("Shieldgot"));
		Assert.Equal(800, Pref("Coins"));
		Assert.True(Object("shieldbutton2").activeSelf);
		Assert.False(Object("shieldbutton1").activeSelf);
		// One step right selects the 100-coin bomb. The second confirm leaves Bombgot at 1 once
		// the owned bomb button shows.
		Run("click PowerUpsR1", "click ConfirmButton1", "click ConfirmButton1");
		Assert.Equal(1, Pref("Bombgot"));
		Assert.Equal(700, Pref("Coins"));
		Assert.True(Object("bombbutton2").activeSelf);
	}

	[Fact]
	public void ConfirmingAnUpgradeRaisesItsTierOnceAndOnlyWithTheCoins() {
		Set("Coins", 1100);
		Load(6);
		// Tier 0 of the magnet costs 500, so 1100 drops to 600 and the repeated confirm changes
		// nothing.
		Run("frames 1", "click magnetupgradebutton1");
		Assert.True(Object("purchaseinfo1").activeSelf);
		Run("click ConfirmButton1", "click ConfirmButton1");
		Assert.Equal(1, Pref("Magnetpower"));
		Assert.Equal(600, Pref("Coins"));
		Assert.False(Object("purchaseinfo1").activeSelf);
		Assert.True(Object("magnetpower1").activeSelf && Object("magnetprice2").activeSelf);
		Assert.False(Object("magnetprice1").activeSelf);
		// With only 600 left, the next magnet tier is refused and both the tier and the coins stay
		// put.
		Run("click magnetupgradebutton1", "click ConfirmButton1");
		Assert.Equal("You don't have enough coins", Text("purchaseinfotext1"));
		Assert.Equal(1, Pref("Magnetpower"));
		Assert.Equal(600, Pref("Coins"));
	}

	[Fact]
	public void ArrowsStepTheSelectionByMouseAndTouchBetweenZeroAndThreeShowItAndStoreItsPrice() {
		Load(6);
		// The selection starts at 1, so one touch gives 2. Two more clicks stop at 3 (price 300),
		// not 4.
		Run("frames 1", "touch PowerUpsR1");
		Assert.Equal(2, Pref("Powerupnumber"));
		Run("click PowerUpsR1", "click PowerUpsR1");
		Assert.Equal(3, Pref("Powerupnumber"));
		Assert.Equal(300, Pref("Powerupcost"));
		Assert.True(Object("powerup3").activeSelf);
		Assert.False(Object("powerup1").activeSelf);
		Run("touch PowerUpsL1");
		Assert.Equal(2, Pref("Powerupnumber"));
		// From 2, three left steps stop at 0, whose price is 500.
		Run("click PowerUpsL1", "click PowerUpsL1", "touch PowerUpsL1");
		Assert.Equal(0, Pref("Powerupnumber"));
		Assert.Equal(500, Pref("Powerupcost"));
		Assert.True(Object("powerup0").activeSelf);
	}

	[Theory]
	[InlineData("magnetupgradebutton1", "Magnetpower", 0, 20, 500, "Pulls coins towards your rocket")]
	[InlineData("headstartupgradebutton1", "Headstartpower", 1, 31, 1000, "Give your start distance a boost")]
	[InlineData("shieldhitcapacityupgradebutton1", "Shieldstrength", 2, 42, 1500, "Lets your shield take more asteroid hits")]
	[InlineData("bombcapacityupgradebutton1", "Bombcapacity", 4, 53, 2000, "Allows your rocket to carry more bombs")]
	public void EachUpgradeDialogOffersItsNextTierAndSaysWhetherTheCoinsReach(string button, string tier, int level, int code, int cost, string description) {
		Set(tier, level);
		Load(6);
		Run("frames 1");
		// The coins are set one above and one below the cost, so the dialog text flips between
		// confirm and not enough.
		foreach (var coins in new[] { cost + 1, cost - 1 }) {
			Set("Coins", coins);
			Run("click " + button);
			Assert.Equal(code, Pref("Powerupnumber"));
			Assert.Equal(cost, Pref("Powerupcost"));
			Assert.Equal(description, Text("itemdescription1"));
			Assert.Equal(coins > cost ? "Confirm Purchase?" : "You don't have enough coins", Text("purchaseinfotext1"));
		}
		// Closing is checked both by click and by touch.
		Run("click CloseButton1");
		Assert.False(Object("purchaseinfo1").activeSelf);
		Run("click " + button, "touch CloseButton1");
		Assert.False(Object("purchaseinfo1").activeSelf);
	}

	/// <summary>
	/// The owned button shows only when Bombgot equals the capacity. The cases 2 of 3 and 5 of 6
	/// stay below it.
	/// </summary>
	[Theory]
	[InlineData(2, 3, false)]
	[InlineData(3, 3, true)]
	[InlineData(5, 6, false)]
	public void TheOwnedBombButtonShowsOnceBombgotReachesCapacity(int bombs, int capacity, bool owned) {
		Set("Bombgot", bombs);
		Set("Bombcapacity", capacity);
		Load(6);
		Run("frames 1");
		Assert.Equal(owned, Object("bombbutton2").activeSelf);
		Assert.Equal(!owned, Object("bombbutton1").activeSelf);
	}

	[Fact]
	public void ThePanelsSwitchAndEachUpgradeShowsItsTier() {
		Set("Magnetpower", 4);
		Set("Headstartpower", 2);
		Set("Shieldstrength", 1);
		Set("Bombcapacity", 3);
		Load(6);
		// Magnet tier 4 shows the second magnet button in place of the first, and each tier
		// decides which price objects stay hidden.
		Run("frames 1", "click ShipModsPanel1");
		Assert.True(Object("shipmodspanel1").activeSelf && Object("magnetupgradebutton2").activeSelf);
		Assert.False(Object("powerupspanel1").activeSelf || Object("magnetupgradebutton1").activeSelf);
		Assert.False(Object("headstartprice2").activeSelf || Object("shieldhitcapacityprice1").activeSelf || Object("bombcapacityprice2").activeSelf);
		Run("click PowerUpsPanel1");
		Assert.True(Object("powerupspanel1").activeSelf);
		Assert.False(Object("shipmodspanel1").activeSelf);
	}
}
