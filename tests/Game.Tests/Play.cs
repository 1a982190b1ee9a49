/*
 * Base for the tests: each new test object resets the stub engine's process-wide state (saved
 * settings, timeScale, listener volume) and sends console output into Printed. Levels are then
 * built and played through short helpers over examples/Play. Tests run one at a time because all
 * that state is static.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test starts from empty saved settings and plays through the start's level builder.
public abstract class Play {
	protected readonly StringWriter Printed = new StringWriter();

	protected Play() {
		PlayerPrefs.DeleteAll();
		Time.timeScale = 1;
		AudioListener.volume = 1;
		Console.SetOut(Printed);
	}

	protected static void Load(int level) { Levels.Load(level); }
	protected static void Run(params string[] commands) { foreach (var command in commands) Levels.Run(command); }
	/// <summary>
	/// Takes the last object with that name, active or not, so a fresh copy wins over its template;
	/// throws if there is none.
	/// </summary>
	protected static GameObject Object(string name) { return Engine.Objects.Last(o => o.name == name); }
	protected static string Text(string name) { return Object(name).GetComponent<TextMesh>()?.text ?? Object(name).GetComponent<GUIText>().text; }
	protected static GameObject Rocket { get { return Object("rocket1"); } }
	protected static int Pref(string key) { return PlayerPrefs.GetInt(key); }
	protected static void Set(string key, int value) { PlayerPrefs.SetInt(key, value); }

	// A copy of a run's pattern template, placed ahead of the rocket.
	protected static GameObject Spawn(string template, float ahead) {
		return (GameObject)UnityEngine.Object.Instantiate(Object(template), new Vector3(Rocket.transform.position.x + ahead, Rocket.transform.position.y, -14), Quaternion.identity);
	}

	/// <summary>
	/// Counts whole printed lines that match after trimming, over everything printed since the test
	/// began.
	/// </summary>
	protected int Count(string line) { return Printed.ToString().Split('\n').Count(l => l.Trim() == line); }
}
