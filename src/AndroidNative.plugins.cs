/*
 * Holds the string IDs that the scripts pass to Social.ReportProgress, always with 100 percent
 * progress. Player1 reports the travel achievements when the player taps within a distance band,
 * and UnlockAchievements1 reports the millionaire one on every frame while CoinsBought is 1.
 */
using UnityEngine;

/// <summary>
/// Achievement and leaderboard identifiers that the scripts report to.
/// </summary>
public static class AsteroidDodge {
    public const string achievement_travel_500_metres = "YOUR_ACHIEVEMENT_TRAVEL_500_ID";
    public const string leaderboard_android_dodge_leaderboard = "YOUR_LEADERBOARD_ID";
    /// <summary>
    /// Player1 reports this only on taps when the score is above 7500 and below 8000, so its band
    /// is half as wide as the others.
    /// </summary>
    public const string achievement_travel_7500_meters = "YOUR_ACHIEVEMENT_TRAVEL_7500_ID";
    public const string achievement_travel_4000_meters = "YOUR_ACHIEVEMENT_TRAVEL_4000_ID";
    public const string achievement_travel_10000_meters = "YOUR_ACHIEVEMENT_TRAVEL_10000_ID";
    public const string achievement_travel_a_total_of_1000000_meters = "YOUR_ACHIEVEMENT_TRAVEL_TOTAL_1000000_ID";
    public const string achievement_travel_3000_meters = "YOUR_ACHIEVEMENT_TRAVEL_3000_ID";
    public const string achievement_travel_1000_metres = "YOUR_ACHIEVEMENT_TRAVEL_1000_ID";
    public const string achievement_travel_2000_metres = "YOUR_ACHIEVEMENT_TRAVEL_2000_ID";
    public const string achievement_millionaire = "YOUR_ACHIEVEMENT_MILLIONAIRE_ID";
    public const string achievement_big_spender = "YOUR_ACHIEVEMENT_BIG_SPENDER_ID";
    public const string achievement_travel_5000_meters = "YOUR_ACHIEVEMENT_TRAVEL_5000_ID";
}
