using UnityEngine;
using Xunit;

public class GameTests {
	public GameTests () => Play("axis 0", "tilt 0", "release");

	static void Play (params string[] commands) {
		foreach (var command in commands)
			Host.Run(command);
	}

	static float X () => GameObject.Find("Player").transform.position.x;

	[Fact]
	public void StartUpGoesThroughSplashToHome () {
		Host.Load("Logo");
		Play("wait 3");
		Assert.Equal(SleepTimeout.NeverSleep, Screen.sleepTimeout);
		Assert.True(GameObject.Find("Logo").transform.eulerAngles.y > 0);
		Play("wait 0.1");
		Assert.Equal(1, Application.loadedLevel);
		Play("wait 1");
		Assert.Equal(2, Application.loadedLevel);
	}

	[Fact]
	public void MusicIsKeptAndSwitchesToTheGameClip () {
		Host.Load("Logo");
		var music = GameObject.Find("Music").GetComponent<AudioSource>();
		Play("wait 5");
		Assert.Equal("menu", music.playing.name);
		Play("click Play", "wait 0.1");
		Assert.Equal("game", music.playing.name);
	}

	[Fact]
	public void SoundButtonMutesAndUnmutes () {
		PlayerPrefs.SetFloat("soundck", 0);
		Host.Load("Home");
		Play("click Sound");
		Assert.Equal(0, AudioListener.volume);
		Assert.True(GameObject.Find("Muted").renderer.enabled);
		Play("click Sound");
		Assert.Equal(1, AudioListener.volume);
		Play("click Sound");
		Host.Load("Home");
		Play("click Sound");
		Assert.Equal(1, PlayerPrefs.GetFloat("vol"));
	}

	[Fact]
	public void PlayButtonLoadsGame () {
		Host.Load("Home");
		var play = GameObject.Find("Play");
		play.SendMessage("OnMouseDown");
		Assert.Equal(Color.red, play.renderer.material.color);
		Play("click Play");
		Assert.Equal(Color.white, play.renderer.material.color);
		Assert.Equal(3, Application.loadedLevel);
	}

	[Fact]
	public void RunStartsByItselfAfterThreeSeconds () {
		Host.Load("Game");
		Play("wait 2.9");
		Assert.False(GameOn.running);
		Play("wait 0.2");
		Assert.True(GameOn.running);
	}

	[Fact]
	public void DistanceCountsAndColoursChange () {
		var colour = GameOn.col1;
		Host.Load("Game");
		Play("click Start", "tilt 1", "wait 10.2");
		Assert.InRange(GameOn.dist, 10.2f, 10.3f);
		Assert.Equal(GameOn.dist + " ", GameObject.Find("Current").GetComponent<TextMesh>().text);
		Assert.NotEqual(colour, GameOn.col1);
	}

	[Fact]
	public void ObstaclesComeAndGoOncePast () {
		Host.Load("Game");
		Play("click Start", "tilt 1", "wait 6");
		var obstacles = GameObject.FindGameObjectsWithTag("obstacles");
		Assert.InRange(obstacles.Length, 230, 250);
		Assert.Contains(obstacles, o => o.transform.position.z < 0);
		Assert.Equal(X(), GameObject.Find("Background").transform.position.x);
	}

	[Theory]
	[InlineData("axis 1", 0.5, 35)]
	[InlineData("touch 700", 0.5, 5)]
	[InlineData("touch 100", 0.5, -5)]
	[InlineData("tilt -0.2", 0.5, -48)]
	[InlineData("tilt 1", 2, 717)] // slower beyond 600
	public void KeysTouchAndTiltSteer (string command, float seconds, float x) {
		Host.Load("Game");
		Play("click Start", command, "wait " + seconds);
		Assert.InRange(X(), x - 1, x + 1);
	}

	[Theory]
	[InlineData(0f)]
	[InlineData(1000f)]
	public void CrashShowsBloodKeepsTheBestAndRestarts (float best) {
		PlayerPrefs.SetFloat("distance", best);
		Host.Load("Game");
		Play("click Start");
		for (var i = 0; i < 100 && !GameOn.GameOver; i++)
			Play("wait 0.1");
		Assert.NotNull(GameObject.Find("Blood"));
		Assert.NotNull(GameObject.Find("prefs/blast(Clone)"));
		Assert.Equal(System.Math.Max(best, GameOn.dist), PlayerPrefs.GetFloat("distance"));
		Play("wait 2.1");
		Assert.Null(GameObject.Find("Blood"));
	}

	[Fact]
	public void EscapeIsIgnoredWhileRunningThenGoesHomeThenQuits () {
		Host.Load("Game");
		Play("click Start", "escape");
		Assert.Equal(3, Application.loadedLevel);
		Host.Load("Game");
		Play("escape");
		Assert.Equal(2, Application.loadedLevel);
		Play("escape");
		Assert.True(Application.hasQuit);
	}
}
