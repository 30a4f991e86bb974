/*
 * Tests shared rules of the game, with related cases grouped into each test. Each case sets global
 * state first (Screen.width, PlayerPrefs or gameEndScore's static fields), then calls Load and
 * Show. Show returns the drawn controls as text, and the assertions search that text. PlayerPrefs
 * and gameEndScore persist across the calls within a test.
 */
using UnityEngine;
using Xunit;

/// <summary>The rules that the jobs rest on, related cases grouped.</summary>
public class RuleTests
{
	[Fact]
	public void ScreensPickTheirLayoutByWidthBand()
	{
		Game game = new Game();
		(string scene, int width, string control)[] bands =
		{
			("Menu", 999, "Button (399, 170, 200, 70) \"Play\""),
			("Menu", 1000, "Button (350, 170, 300, 93) \"Play\""),
			("Menu", 1499, "Button (599, 170, 300, 93) \"Play\""),
			("Menu", 1500, "Button (550, 120, 400, 125) \"Play\""),
			("levels", 1049, "Button (327, 170, 197, 50) \"Level 1\""),
			("levels", 1050, "Button (10, 20, 250, 75) \"Level 1\""),
			("levels", 1699, "Button (334, 20, 250, 75) \"Level 1\""),
			("levels", 1700, "Button (20, -80, 400, 102) \"Level 1\""),
			("help", 1000, "DrawTexture (100, 90, 100, 100) \"gasButton\""),
			("help", 1500, "DrawTexture (100, -260, 150, 150) \"gasButton\""),
			("level_1", 1000, "Box (400, 40, 200, 111) \"Time: 90"),
			("level_1", 1500, "Box (600, 40, 300, 167) \"Time: 90"),
			("level_1", 1499, "Button (0, 0, 130, 130) \"buttonMenu\""),
			("level_1", 1500, "Button (0, 0, 170, 170) \"buttonMenu\""),
			("GameEnd", 1000, "Box (325, 50, 350, 150) \"  Game Over"),
			("GameEnd", 1500, "Box (525, 50, 450, 150) \"  Game Over"),
		};
		foreach ((string scene, int width, string control) in bands)
		{
			Screen.width = width;
			game.Load(scene);
			// Contains matches a prefix, so a row can stop partway through a label that carries
			// on, such as the Time box.
			Assert.Contains(control, game.Show());
		}
		// 1049 is the top of the narrow levels band, and that band must still offer the page for
		// levels 11-20.
		Screen.width = 1049;
		game.Load("levels");
		Assert.Contains("\"Levels 11-20\"", game.Show());
	}

	[Fact]
	public void EachLevelOpensOnlyOnThePreviousLevelsExactOne()
	{
		Game game = new Game();
		Screen.width = 1200;
		// level_12 holds 2 rather than 1, so Level 13 must stay drawn like a locked level.
		PlayerPrefs.SetInt("level_19", 1);
		PlayerPrefs.SetInt("level_12", 2);
		game.Load("levels");
		string screen = game.Show();
		Assert.Contains("\"Level 20\" customButton_big", screen);
		Assert.Contains("\"Level 19\" customButton2_big", screen);
		Assert.Contains("\"Level 13\" customButton2_big", screen);
		Assert.Contains("load level_20", JobTests.Click(game, "Level 20"));
	}

	[Fact]
	public void FiveFuelOpensTheNextLevelWhateverTheResultAndLevelTwentyEndsTheGame()
	{
		Game game = new Game();
		gameEndScore.level = "level_8";
		gameEndScore.score1 = 4;
		game.Load("GameEnd");
		game.Show();
		Assert.Equal(0, PlayerPrefs.GetInt("level_8"));
		gameEndScore.score1 = 5;
		// Show runs again without a reload, so the unlock is written during Show rather than
		// during Load.
		game.Show();
		Assert.Equal(1, PlayerPrefs.GetInt("level_8"));
		gameEndScore.level = "level_20";
		gameEndScore.success = "true";
		game.Load("GameEnd");
		string screen = game.Show();
		Assert.Contains("Game End!", screen);
		Assert.DoesNotContain("Next level", screen);
	}

	[Fact]
	public void AirBrakeWaitsForTheAirAndRewindsFromAtMostTheClipsLength()
	{
		Game game = JobTests.Level("level_1");
		AnimationState engine = GameObject.Find("JetCarExport").animation["Default Take"];
		// While the car touches something, holding brake must not drive the engine clip at speed
		// 3.
		game.Run("send Car OnCollisionEnter");
		game.Run("axis Vertical -1");
		game.Run("wait 0.5");
		Assert.NotEqual(3, engine.speed);
		game.Run("send Car OnCollisionExit");
		game.Run("wait 3");
		// Release the brake after 3 s in the air, so the rewind begins from the clamped clip time.
		game.Run("axis Vertical 0");
		game.Run("wait 0.02");
		Assert.Equal(-3, engine.speed);
		Assert.Equal(2, engine.time);
	}
}
