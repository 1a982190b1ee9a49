// The engine's host part: builds each level from the real scripts and turns typed commands into
// clicks, touches, taps and contacts.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public static class Levels {
	// Each script on an object named after it; "name:Script" puts it on another name, "!" starts
	// the object inactive, and a name that is no script is a plain object.
	static readonly Dictionary<int, string> Scripts = new Dictionary<int, string> {
		[0] = "AspectRatio1 Start1 TimedAnimation1 SlowRotate2 SlowRotate3",
		[2] = "StartButton1 SettingsButton1 BoostsButton1 Achievements1 RateGameButton1 ShareGameButton1 Coins1",
		[3] = "rocket1:Player1 MakeObstacles1 StartCounter1 GUIPause1 GUIPause2 Shield1 ShieldFade1 Shrink1 ShieldGot1 MenuMusic1",
		[4] = "Score1 ReplayButton1 MainMenu1 BoostsButton2 SettingsButton1 SlowRotate1 PowerUps2 Coins1",
		[5] = "SoundButton1 BackButton1 RestorePurchasesButton1 MainMenu1",
		[6] = "PowerUps1 hologram PowerUpsL1 PowerUpsR1 PowerUpsPanel1 ShipModsPanel1 magnetupgradebutton1:MagnetPowerPurchase "
			+ "headstartupgradebutton1:HeadstartPurchase shieldhitcapacityupgradebutton1:ShieldStrengthPurchase "
			+ "bombcapacityupgradebutton1:BombCapacityPurchase CloseButton1 ConfirmButton1 BuyCoins1 BackButton1 Coins1",
		[7] = "!Buy500coins1 !Buy1000coins1 !Buy10000coins1 !Buy50000coins1 UnlockAchievements1 BackButton1 Coins1",
	};

	// Fields whose object has another name than the field.
	static readonly Dictionary<string, string> Aliases = new Dictionary<string, string> {
		["cam"] = "Main Camera", ["player1"] = "rocket1", ["shield1"] = "shieldblue",
		["guipause1"] = "GUIPause1", ["guipause2"] = "GUIPause2",
		["coin1"] = "purchaseinfo1", ["coinpurchaseinfo1"] = "purchaseinfo1", ["BuyCoins1"] = "buycoinsinfo1",
	};

	public static void Load(int level) {
		Engine.BuildLevel = Build;
		Engine.Load(level);
	}

	static void Build(int level) {
		Console.WriteLine("level " + level);
		Make("Main Camera").AddComponent<Camera>().transform.position = new Vector3(0, 0, -10);
		foreach (var entry in Scripts[level].Split(' ')) {
			var names = entry.TrimStart('!').Split(':');
			var gameObject = Make(names[0]);
			gameObject.SetActive(entry[0] != '!');
			var type = typeof(Player1).Assembly.GetType(names[names.Length - 1]);
			if (type != null)
				gameObject.AddComponent(type);
		}
		if (level == 3)
			BuildRun();
		foreach (var script in Engine.Objects.ToList().SelectMany(o => o.GetComponents<MonoBehaviour>()))
			Fill(script);
	}

	// The rocket and the inactive pattern templates that MakeObstacles1 copies.
	static void BuildRun() {
		GameObject.Find("rocket1").AddComponent<Rigidbody2D>();
		foreach (var field in typeof(MakeObstacles1).GetFields().Where(f => f.FieldType == typeof(GameObject) && f.Name != "player1")) {
			var pattern = Make(field.Name);
			pattern.SetActive(false);
			if (field.Name.StartsWith("coin")) {
				pattern.tag = "Coin";
				pattern.AddComponent<Collider2D>().isTrigger = true;
				pattern.AddComponent<MagnetMod1>();
				continue;
			}
			pattern.tag = "Asteroid";
			pattern.AddComponent<Rigidbody2D>().gravityScale = 0;
			pattern.AddComponent(field.Name == "sattalite" ? typeof(Obstacle1) : typeof(ObstacleMove1));
			if (field.Name.StartsWith("asteroid"))
				pattern.AddComponent<SlowRotate4>();
		}
	}

	// Fills each empty public field by name within the level, making a blank placeholder where
	// no object has that name.
	static void Fill(MonoBehaviour script) {
		foreach (var field in script.GetType().GetFields().Where(f => !f.IsStatic && typeof(UnityEngine.Object).IsAssignableFrom(f.FieldType))) {
			if (field.GetValue(script) != null)
				continue;
			var name = Aliases.TryGetValue(field.Name, out var other) ? other : field.Name;
			if (field.FieldType == typeof(AudioClip)) {
				field.SetValue(script, new AudioClip { name = name });
				continue;
			}
			var gameObject = Engine.Objects.LastOrDefault(o => o.name == name) ?? Make(name);
			field.SetValue(script, field.FieldType == typeof(GameObject) ? gameObject : gameObject.GetComponent(field.FieldType) ?? gameObject.AddComponent(field.FieldType));
		}
	}

	// Laid out apart along x, each with a renderer and a unit box collider.
	static GameObject Make(string name) {
		var gameObject = new GameObject(name);
		gameObject.transform.position = new Vector3(Engine.Objects.Count * 2, 0, 0);
		gameObject.AddComponent<Renderer>();
		gameObject.AddComponent<Collider>();
		return gameObject;
	}

	// Plays one command; each is followed by one frame, and "frames N" runs N.
	public static void Run(string command) {
		var words = command.Trim().Split(' ', 2);
		var target = words.Length > 1 ? Engine.Objects.LastOrDefault(o => o.activeSelf && o.name == words[1]) : null;
		if (words[0] == "frames") {
			for (int i = int.Parse(words[1]); i > 0; i--)
				Engine.Frame();
			return;
		}
		if (words[0] == "look") {
			foreach (var gameObject in Engine.Objects.Where(o => o.activeSelf))
				Console.WriteLine(gameObject.name + Text(gameObject));
		}
		else if (words[0] == "tap")
			Engine.Tap();
		else if (target == null) {
			Console.WriteLine("no active object " + (words.Length > 1 ? words[1] : "named") + "; commands: click, touch, hit NAME, tap, frames N, look");
			return;
		}
		else if (words[0] == "click")
			Engine.Click(target);
		else if (words[0] == "touch")
			Engine.TouchBegin(target);
		else if (words[0] == "hit" && GameObject.Find("rocket1") is GameObject rocket)
			Engine.Contact(rocket, target);
		Engine.Frame();
	}

	static string Text(GameObject gameObject) {
		var text = gameObject.GetComponent<TextMesh>()?.text ?? gameObject.GetComponent<GUIText>()?.text;
		return text != null ? ": " + text : "";
	}
}
