// Does Unity's part: sets up the four levels as their scenes would, and plays frames with commands read from stdin.
using System;
using System.Globalization;
using UnityEngine;

public static class Host {
	static Host () {
		Application.levels.Add(("Logo", () => {
			var music = Add<AudioSource>("Music").gameObject.AddComponent<soundloop>();
			music.sou1 = new AudioClip { name = "menu" };
			music.sou2 = new AudioClip { name = "game" };
			Add<roll>("Logo").dir = new Vector3(0, 2, 0);
			Add<sleep>("Sleep");
			Add<redirect1>("Redirect").lev = "Splash";
		}));
		Application.levels.Add(("Splash", () => Add<redirect>("Redirect")));
		Application.levels.Add(("Home", () => {
			Add<soundchange>("Music Change").soundnum = 1;
			Add<quit>("Quit");
			Add<Renderer>("Background").gameObject.AddComponent<textureloop>();
			var play = Add<Renderer>("Play").gameObject.AddComponent<selectmode>();
			play.lev = "Game";
			play.loading = new GameObject("Loading");
			Add<stopsound>("Sound").bgtexture1 = Add<Renderer>("Muted").gameObject;
		}));
		Application.levels.Add(("Game", () => {
			Add<soundchange>("Music Change").soundnum = 2;
			Add<GameOn>("GameOn");
			Add<back>("Back");
			Add<startGame>("Start");
			var player = Add<Player>("Player");
			player.bloodScreen = new GameObject("Blood");
			player.gameObject.AddComponent<Rigidbody>();
			player.gameObject.AddComponent<Collider>().radius = 10;
			var spawner = Add<createObstacles>("Spawner");
			spawner.transform.position = new Vector3(0, 0, 1000);
			spawner.Obstacles = new GameObject[9];
			for (var i = 0; i < 9; i++) {
				var obstacle = spawner.Obstacles[i] = new GameObject("Obstacle", true) { tag = "obstacles" };
				obstacle.AddComponent<Rigidbody>();
				obstacle.AddComponent<Collider>().radius = 20 + 2 * i;
				obstacle.AddComponent<Renderer>();
				obstacle.AddComponent<blockSpeed1>();
			}
			var tile = new GameObject("Tile", true);
			tile.AddComponent<Renderer>();
			tile.AddComponent<blockSpeed>();
			tile.AddComponent<colorchange>();
			Add<Renderer>("Background").gameObject.AddComponent<bgloop>().bg = tile;
			var score = Add<distancecount>("Score");
			score.currentscore = Add<TextMesh>("Current");
			score.highscore = Add<TextMesh>("Best");
		}));
	}

	static T Add<T> (string name) where T : Component, new() => new GameObject(name).AddComponent<T>();

	static void Main () {
		Load("Logo");
		string line;
		while (!Application.hasQuit && (line = Console.ReadLine()) != null) {
			Run(line);
			Console.WriteLine(State());
		}
		Application.Quit();
	}

	public static void Load (string level) {
		Application.LoadLevel(level);
		Application.RunFrame();
	}

	public static void Run (string command) {
		var words = command.Split(' ', 2);
		float.TryParse(words.Length > 1 ? words[1] : "", CultureInfo.InvariantCulture, out var value);
		switch (words[0]) {
			case "wait":
				for (var frame = 0; frame < MathF.Round(value / Time.deltaTime); frame++)
					Application.RunFrame();
				break;
			case "axis":
				Input.axes["Horizontal"] = value;
				break;
			case "tilt":
				Input.acceleration.x = value;
				break;
			case "touch":
				Input.mouseButtons[0] = true;
				Input.mousePosition.x = value;
				break;
			case "release":
				Input.mouseButtons[0] = false;
				break;
			case "escape":
				Input.keys.Add(KeyCode.Escape);
				Application.RunFrame();
				Input.keys.Clear();
				break;
			case "click":
				var target = GameObject.Find(words[^1]);
				if (target) {
					target.SendMessage("OnMouseDown");
					Application.RunFrame();
					target.SendMessage("OnMouseUp");
					Application.RunFrame();
				}
				break;
		}
	}

	public static string State () {
		var player = GameObject.Find("Player");
		return $"{Application.levels[Application.loadedLevel].name} playing={GameOn.running} over={GameOn.GameOver} x={(int)MathF.Round(player ? player.transform.position.x : 0)}"
			+ $" obstacles={GameObject.FindGameObjectsWithTag("obstacles").Length} score={Text("Current")}/{Text("Best")} volume={AudioListener.volume}"
			+ $" music={GameObject.Find("Music")?.GetComponent<AudioSource>().playing?.name} blood={GameObject.Find("Blood") != null} quit={Application.hasQuit}";
	}

	static string Text (string name) => GameObject.Find(name)?.GetComponent<TextMesh>().text;
}
