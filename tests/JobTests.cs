/*
 * Each test builds a fresh Game, which puts every captured static back to its launch value,
 * empties PlayerPrefs, axes and the log, and loads Menu; it then drives the game with Run's text
 * commands and checks either the returned text (log lines such as "load X", then the drawn
 * controls) or static fields directly. The scripts and the engine keep their state in statics,
 * which is why the assembly attribute turns off parallel tests. Load alone resets no statics, so
 * values set between a new Game and a Load carry into the scene.
 */
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>One test a job of ../shared/JOBS.md, each from its scene in the example's Game.</summary>
public class JobTests
{
	/// <summary>Clicks the middle of the first control drawn with that text, as a user would.</summary>
	public static string Click(Game game, string text)
	{
		// Show runs a repaint pass that refills GUI.drawn and empties the log, so the string
		// returned below holds only what the click itself caused.
		game.Show();
		// First throws if no control has exactly this content, which fails the test; texture
		// buttons and DrawTexture carry the texture's name, which Fill sets to the field's name.
		GUI.Control control = GUI.drawn.First(c => c.content == text);
		// The centre is truncated to whole pixels: a Button at (380, 170, 200, 70) gives "click
		// 480 205".
		return game.Run("click " + (int)(control.rect.x + control.rect.width / 2) + " " + (int)(control.rect.y + control.rect.height / 2));
	}

	public static Game Level(string level)
	{
		// The new Game ends in Menu; the Load that follows builds the named screen, or the generic
		// level for any name not in the screens table.
		Game game = new Game();
		game.Load(level);
		return game;
	}

	[Fact]
	public void J1MainMenuPlaysOpensOptionsAndExits()
	{
		Game game = new Game();
		Assert.Contains("Button (380, 170, 200, 70) \"Play\" style.button", game.Show());
		Assert.Contains("load levels", Click(game, "Play"));
		// A new Game for each button, since Exit sets the static quitting flag, which only the
		// constructor puts back.
		game = new Game();
		Assert.Contains("\"Change  difficulty\"", Click(game, "Options"));
		game = new Game();
		Assert.Contains("quit", Click(game, "Exit"));
		Assert.True(game.quit);
	}

	[Fact]
	public void J2OptionsSlidesVolumesInWholeStepsAndLeaves()
	{
		Game game = new Game();
		Click(game, "Options");
		// Sliders are hit by fixed coordinates rather than by Click, because a slider's content is
		// its current value; the x picks the new value through HorizontalSlider's linear map over
		// the slider's width.
		Assert.Contains("Sound volume: 4<", game.Run("click 500 235"));
		Assert.Contains("Music volume: 10<", game.Run("click 584 300"));
		Assert.Contains("Music volume: 0<", game.Run("click 435 300"));
		Assert.Contains("\"Play\"", Click(game, "Back"));
		Click(game, "Options");
		Assert.Contains("load help", Click(game, "Controls"));
	}

	[Fact]
	public void J3DifficultySavesTheChoiceAndItsTimeLimit()
	{
		Game game = new Game();
		Click(game, "Options");
		Assert.Contains("\"Medium\" customButton2", Click(game, "Change  difficulty"));
		// PlayerPrefs was emptied by the constructor, so this 2 can only come from the click.
		Assert.Equal(2, PlayerPrefs.GetInt("dificulte"));
		Assert.Contains("\"Easy\" style.button", game.Show());
		Assert.Contains("\"Controls\"", Click(game, "Hard"));
		Assert.Equal(3, PlayerPrefs.GetInt("dificulte"));
		Assert.Equal(60, MenuMouseHandler.timer);
		MenuMouseHandler.timer = 90;
		// Load keeps the 90, so reading 60 again shows the Menu scripts recompute the timer from
		// the saved choice while the scene loads.
		game.Load("Menu");
		Assert.Equal(60, MenuMouseHandler.timer);
		Assert.Contains("\"Hard\" customButton2", Click(game, "Change  difficulty"));
		Click(game, "Easy");
		Assert.Equal(100, MenuMouseHandler.timer);
	}

	[Fact]
	public void J4NetworkErrorOffersRetryAndCancel()
	{
		Game game = new Game();
		// The target matches by component type name, and the trailing 1 is passed as the method's
		// argument.
		string screen = game.Run("send MenuMouseHandler SetX 1");
		Assert.Contains("A network error has occurred.", screen);
		Assert.DoesNotContain("\"Play\"", screen);
		// The label holds its rich-text size tags, and Click matches the whole content string.
		Assert.Contains("\"Play\"", Click(game, "<size=24>Retry</size>"));
		game.Run("send MenuMouseHandler SetX 1");
		Click(game, "<size=24>Cancel</size>");
		Assert.True(game.quit);
	}

	[Fact]
	public void J5LevelSelectLoadsOpenLevelsAndPagesThrough()
	{
		Game game = Level("levels");
		Assert.Contains("load level_10", Click(game, "Level 10"));
		game = Level("levels");
		string page2 = Click(game, "Levels 11-20");
		Assert.Contains("\"Level 12\" customButton2", page2);
		// The locked button loads nothing, so the log after the click is empty.
		Assert.DoesNotContain("load", Click(game, "Level 12"));
		Assert.Contains("load level_11", Click(game, "Level 11"));
		PlayerPrefs.SetInt("level_11", 1);
		// The reload reads the new key but starts again on the first page, hence the second
		// "Levels 11-20".
		game.Load("levels");
		Click(game, "Levels 11-20");
		Assert.Contains("load level_12", Click(game, "Level 12"));
		game.Load("levels");
		Assert.Contains("\"Level 1\"", Click(game, "Levels 11-20") + Click(game, "Levels 1-10"));
		Assert.Contains("load Menu", Click(game, "Back"));
	}

	[Fact]
	public void J6HelpShowsTheControlsAndGoesBack()
	{
		Game game = Level("help");
		string screen = game.Show();
		Assert.Contains("DrawTexture (100, 240, 100, 100) \"gasButton\"", screen);
		foreach (string icon in new[] { "brakeButton", "turboImage", "handBrakeImage" })
			Assert.Contains("\"" + icon + "\"", screen);
		Assert.Contains("Box (250, 270, 250, 35) \"<size=24>Thorottle (Right pedal) </size>\"", screen);
		Assert.Contains("load Menu", Click(game, "<size=30>Back</size>"));
	}

	[Fact]
	public void J7PauseStopsTheGameAndOffersItsButtons()
	{
		Game game = Level("level_1");
		// Key names are lower case because GetKeyDown(KeyCode) compares the enum's name lowered.
		Assert.Contains("Pause Menu", game.Run("down escape"));
		Assert.Equal(0, Time.timeScale);
		Assert.Equal(0, AudioListener.volume);
		Assert.True(Screen.showCursor);
		Assert.Equal(1, PauseMenu.count);
		Assert.DoesNotContain("Pause Menu", Click(game, "<size=24>Resume</size>"));
		Assert.Equal(1, Time.timeScale);
		Click(game, "buttonMenu");
		Assert.Equal(2, PauseMenu.count);
		Assert.Contains("load level_1", Click(game, "<size=24>Restart</size>"));
		Assert.Contains("open https://www.youtube.com/watch?v=A5YuKh7STAk", Click(game, "buttonYoutube"));
		game.Run("down escape");
		game.Run("down escape");
		game.Run("down escape");
		Assert.Equal(0, PauseMenu.count);
		Assert.Contains("load Menu", Click(game, "<size=24>Quit Game</size>"));
	}

	[Fact]
	public void J8HudShowsTimeAndFuelAndRecordsTheLevel()
	{
		Game game = Level("level_7");
		Assert.Contains("Box (430, 40, 100, 56) \"Time: 90\\nFuel: 0/5 \" myBox", game.Show());
		Assert.Equal("level_7", PauseMenu.level);
		// One frame: 0.02 s over the 0.02 s frame time rounds to 1, so the end screen's level is
		// set in a frame, not at load.
		game.Run("wait 0.02");
		Assert.Equal("level_7", gameEndScore.level);
	}

	[Fact]
	public void J9EndScreenShowsTheResultAndLeads()
	{
		Game game = new Game();
		gameEndScore.level = "level_4";
		gameEndScore.score1 = 3;
		game.Load("GameEnd");
		Assert.Contains("\"Game Over \\nYour score is: 3\"", game.Show());
		Assert.Equal(1, gameEndScore.showAdParam);
		Assert.Contains("load level_4", Click(game, "<size=24>Restart</size>"));
		gameEndScore.success = "true";
		gameEndScore.score1 = 5;
		game.Load("GameEnd");
		Assert.Contains("\"Congratulation \\n\"", game.Show());
		Assert.Equal(1, PlayerPrefs.GetInt("level_4"));
		Assert.Contains("load level_5", Click(game, "<size=24>Next level</size>"));
		game.Load("GameEnd");
		Assert.Equal(0, gameEndScore.showAdParam);
		Assert.Contains("load Menu", Click(game, "<size=24>Quit Game</size>"));
	}

	[Fact]
	public void J10FinishLineEndsTheLevelThreeSecondsLater()
	{
		Game game = Level("level_1");
		game.Run("send FinishLine OnTriggerEnter");
		Assert.False(finishLine.isFinished);
		// 2.9 s is 145 frames; with the 6 frames of 0.12 s that makes 3.02 s, just past the delay.
		Assert.DoesNotContain("load", game.Run("wait 2.9"));
		Assert.Contains("load GameEnd", game.Run("wait 0.12"));
		Assert.True(finishLine.isFinished);
	}

	[Fact]
	public void J11PickupSpinsWithItsParticlesInItsTypesColours()
	{
		Game game = Level("level_1");
		game.Run("wait 1");
		GameObject pickup = GameObject.Find("Pickup 1");
		Pickup script = (Pickup)pickup.GetComponent(typeof(Pickup));
		Vector3 spin = pickup.transform.eulerAngles;
		Assert.InRange(spin.y, 50 * 0.5f, 50 * 2f);
		Assert.Equal(spin.x, spin.y);
		// The particles are the pickup's child, found by path; Fill gave the pickup's GameObject
		// field that child.
		Assert.Equal(spin, GameObject.Find("Pickup 1/Particles").transform.eulerAngles);
		Color[] colours = ((ParticleAnimator)script.particles.GetComponent(typeof(ParticleAnimator))).colorAnimation;
		// ParticleAnimator is not a MonoBehaviour, so Fill leaves its colours null; Same proves
		// the pickup handed over one of its own three arrays, picked by type, each a separate
		// array from Fill.
		Assert.Same(new[] { script.type1, script.type2, script.type3 }[script.type - 1], colours);
	}

	[Fact]
	public void J12TurboSoundPlaysWhileTIsHeld()
	{
		Game game = Level("level_1");
		Assert.Contains("sound playing True", game.Run("down t") + game.Run("look TurboSound"));
		Assert.Contains("sound playing False", game.Run("up t") + game.Run("look TurboSound"));
	}

	[Fact]
	public void J13SoundZoneFadesTheSoundInAndOut()
	{
		Game game = Level("level_1");
		game.Run("send SoundZone OnTriggerEnter");
		game.Run("wait 0.5");
		AudioSource sound = (AudioSource)GameObject.Find("SoundController").GetComponent(typeof(AudioSource));
		Assert.True(sound.isPlaying);
		Assert.InRange(sound.volume, 0.4f, 0.6f);
		game.Run("wait 0.6");
		// The fade ends by assigning the target exactly, so no tolerance is needed here.
		Assert.Equal(1, sound.volume);
		game.Run("send SoundZone OnTriggerExit");
		game.Run("wait 1.1");
		Assert.Equal(0, sound.volume);
		Assert.False(sound.isPlaying);
	}

	[Fact]
	public void J14AirBrakePlaysTheEngineAndRewindsFromTheHold()
	{
		Game game = Level("level_1");
		AnimationState engine = GameObject.Find("JetCarExport").animation["Default Take"];
		// "OnCollisionExit" is not a number, so at is 4 and the target is words 1 to 3,
		// "CarWithTurbine 1 1".
		game.Run("send CarWithTurbine 1 1 OnCollisionExit");
		// axis sets the value without running a frame; the wait below applies it.
		game.Run("axis Vertical -1");
		game.Run("wait 0.5");
		Assert.Equal(3, engine.speed);
		Assert.True(GameObject.Find("CarWithTurbine 1 1").animation["Default Take"].enabled);
		game.Run("axis Vertical 0");
		game.Run("wait 0.02");
		Assert.Equal(-3, engine.speed);
		Assert.Equal(1.5, engine.time, 2);
	}

	[Fact]
	public void J15TurbineSpinsAThousandDegreesASecond()
	{
		Game game = Level("level_1");
		// Only the prefix is matched, which tolerates float error in y after 50 frames of turning.
		Assert.Contains("Turbine rotation (0, 1000", game.Run("wait 1") + game.Run("look Turbine"));
	}

	[Fact]
	public void J16CraneTurnsFiveDegreesASecond()
	{
		Game game = Level("level_1");
		game.Run("wait 1");
		Quaternion rotation = ((Rigidbody)GameObject.Find("Crane").GetComponent(typeof(Rigidbody))).rotation;
		// A turn of θ about y has y = sin(θ/2) and w = cos(θ/2); five degrees gives half-angles of
		// 2.5.
		Assert.Equal(System.Math.Sin(2.5 * System.Math.PI / 180), rotation.y, 4);
		Assert.Equal(System.Math.Cos(2.5 * System.Math.PI / 180), rotation.w, 4);
	}

	[Fact]
	public void J17LevelRunsOutOfTimeOrCrossesTheLine()
	{
		Game game = new Game();
		MenuMouseHandler.timer = 3;
		game.Load("level_12");
		game.Run("send Pickup 1 OnTriggerEnter");
		// Send skips an object that has left the scene, and the fuel below still reads 1.
		game.Run("send Pickup 1 OnTriggerEnter");
		Assert.Contains("Time: 2\\nFuel: 1/5", game.Run("wait 1.1"));
		// Paused, deltaTime is 0, yet wait still runs 250 frames of real time, so the clock holds
		// at 2.
		Assert.Contains("Time: 2\\nFuel: 1/5", game.Run("down escape") + game.Run("wait 5"));
		game.Run("down escape");
		Assert.Contains("\"Game Over \\nYour score is: 1\"", game.Run("wait 2"));

		game.Load("level_11");
		Assert.Contains("Time: 3", game.Show());
		// "Pickup" matches the Pickup component type, so all five pickups receive the message.
		game.Run("send Pickup OnTriggerEnter");
		game.Run("send FinishLine OnTriggerEnter");
		Assert.Contains("\"Congratulation \\n\"", game.Run("wait 3.1"));
		game.Load("levels");
		Click(game, "Levels 11-20");
		// The end screen records level_11 on success, the key J5 sets by hand to open Level 12.
		Assert.Contains("load level_12", Click(game, "Level 12"));
	}
}
