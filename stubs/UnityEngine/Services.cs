// Stand-in for the engine: saved settings, input, time, randomness, the log, levels, and the
// sign-in and ad services, which are not rebuilt: they print what they are asked.
using System;

namespace UnityEngine {
	// Kept in memory for the run; a missing key reads 0.
	public static class PlayerPrefs {
		static readonly System.Collections.Generic.Dictionary<string, int> values = new System.Collections.Generic.Dictionary<string, int>();

		public static int GetInt(string key) { return values.TryGetValue(key, out var value) ? value : 0; }
		public static void SetInt(string key, int value) { values[key] = value; }
		public static void DeleteAll() { values.Clear(); }
	}

	public enum KeyCode { Mouse0 }

	public enum TouchPhase { Began }

	public struct Touch {
		public TouchPhase phase;
		public Vector2 position;
	}

	public static class Input {
		public static bool GetKey(KeyCode key) { return key == KeyCode.Mouse0 && Engine.mouseHeld; }
		public static bool GetKey(string name) { return name == "mouse 0" && Engine.mouseHeld; }
		public static bool GetKeyUp(string name) { return name == "mouse 0" && Engine.mouseUp; }
		public static int touchCount { get { return Engine.touch.HasValue ? 1 : 0; } }
		public static Touch GetTouch(int index) { return Engine.touch.Value; }
	}

	// Sixty frames a second, scaled by timeScale.
	public static class Time {
		public static float timeScale = 1;
		public static float deltaTime { get { return timeScale / 60; } }
	}

	public sealed class WaitForSeconds {
		internal readonly float seconds;

		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	public static class Random {
		static readonly System.Random source = new System.Random();

		public static int Range(int min, int max) { return source.Next(min, max); }
		public static float Range(float min, float max) { return min + (max - min) * (float)(source.Next() / (double)(int.MaxValue - 1)); }
	}

	public static class Debug {
		static string last;

		// A run of the same line prints once.
		public static void Log(object message) {
			var line = message + "";
			if (line != last)
				Console.WriteLine(line);
			last = line;
		}
	}

	public static class Resources {
		public static void UnloadUnusedAssets() {
		}
	}

	public static class Application {
		public static int targetFrameRate;
		public static int loadedLevel { get { return Engine.loadedLevel; } }
		public static void LoadLevel(int index) { Engine.pendingLevel = index; }
		public static void OpenURL(string url) { Console.WriteLine("open " + url); }
	}

	public static class Social {
		public static void ReportProgress(string achievementID, double progress, Action<bool> callback) {
			Console.WriteLine("achievement " + achievementID + " " + progress + "%");
		}

		public static void ReportScore(long score, string board, Action<bool> callback) {
			Console.WriteLine("score " + score + " on " + board);
		}

		public static void ShowAchievementsUI() { Console.WriteLine("achievements view"); }
	}
}

namespace UnityEngine.Advertisements {
	// Ready at once; showing an ad prints that one was shown.
	public static class Advertisement {
		public static bool isInitialized { get { return true; } }
		public static bool IsReady() { return true; }
		public static void Show() { Console.WriteLine("ad shown"); }
	}
}
