/*
 * Shows the end-of-level screen and records level completion. Start turns the static level name
 * into the number of the next level and advances the showAdParam counter. OnGUI picks one of three
 * layouts by screen width and shows a Game Over box with the score, a Level completed box with
 * Next level, or the final end message, followed by Restart and Quit Game buttons. It reads
 * score1, level and success but never assigns them.
 */
using System;
using UnityEngine;

[Serializable]
public class gameEndScore : MonoBehaviour
{
	[NonSerialized]
	public static int score1;

	[NonSerialized]
	public static string level = "level_1";

	/// <summary>
	/// Advanced once per Start by showAdd(), cycling 1, 2, 0, and static, so the count continues
	/// from one end screen to the next.
	/// </summary>
	[NonSerialized]
	public static int showAdParam;

	/// <summary>
	/// Held as a string. Only the exact value "false" shows Game Over, and any other value counts
	/// as completion.
	/// </summary>
	[NonSerialized]
	public static string success = "false";

	/// <summary>
	/// Number of the level after the current one, used both for the Next level scene name and to
	/// detect the final level.
	/// </summary>
	private int level_number;

	public GUIStyle customButton;

	public virtual void Start()
	{
		// The level name must look like prefix_number. "level_7", for example, splits into "level"
		// and "7", giving 7 + 1 = 8. A name without '_' makes [1] throw, and a non-numeric suffix
		// makes int.Parse throw.
		this.level_number = int.Parse(gameEndScore.level.Split('_')[1]) + 1;
		this.showAdd();
	}

	public virtual void Update()
	{
	}

	/// <summary>
	/// Advances showAdParam by one and resets it to 0 on reaching 3.
	/// </summary>
	public virtual void showAdd()
	{
		gameEndScore.showAdParam = gameEndScore.showAdParam + 1;
		if (gameEndScore.showAdParam == 3)
		{
			gameEndScore.showAdParam = 0;
		}
	}

	public virtual void OnGUI()
	{
		if (Screen.width < 1000)
		{
			// The customButton style is shared and changed in place, so its font size is set
			// before each box that uses it.
			if (gameEndScore.success == "false")
			{
				this.customButton.fontSize = 50;
				GUI.Box(new Rect(Screen.width / 2 - 80, Screen.height / 2 - 170, 250f, 100f), "Game Over \n" + "Your score is: " + gameEndScore.score1, this.customButton);
			}
			else if (this.level_number != 21)
			{
				// Reached only on completion with level_number other than 21. A completed level_20
				// gives 21 and so falls through to the final end message.
				this.customButton.fontSize = 50;
				GUI.Box(new Rect(Screen.width / 2 - 80, Screen.height / 2 - 170, 250f, 100f), "Congratulation \n", this.customButton);
				GUI.Box(new Rect(Screen.width / 2 - 90, Screen.height / 2 - 140, 250f, 100f), "Level completed", this.customButton);
				if (GUI.Button(new Rect(Screen.width / 2 - 100, Screen.height / 2 - 100, 250f, 50f), "<size=24>Next level</size>"))
				{
					Application.LoadLevel("level_" + this.level_number);
				}
			}
			else
			{
				GUI.Box(new Rect(Screen.width / 2 - 100, Screen.height / 2 - 170, 250f, 100f), "<size=30>Game End! \n You have completed the\n full version, make sure to\n check back for the new\n version release soon.</size>");
			}
			// Runs on every GUI call while the screen is shown. A score of 5 or more stores 1
			// under a key equal to the level name, so repeated writes only overwrite the same
			// value.
			if (gameEndScore.score1 >= 5)
			{
				PlayerPrefs.SetInt(gameEndScore.level, 1);
			}
			if (GUI.Button(new Rect(Screen.width / 2 - 100, Screen.height / 2 - 50, 250f, 50f), "<size=24>Restart</size>"))
			{
				// Reloads the finished level itself, not the next one.
				Application.LoadLevel(gameEndScore.level);
			}
			if (GUI.Button(new Rect(Screen.width / 2 - 100, Screen.height / 2, 250f, 50f), "<size=24>Quit Game</size>"))
			{
				Application.LoadLevel("Menu");
			}
		}
		if (Screen.width >= 1000 && Screen.width < 1500)
		{
			if (gameEndScore.success == "false")
			{
				this.customButton.fontSize = 70;
				GUI.Box(new Rect(Screen.width / 2 - 175, Screen.height / 2 - 270, 350f, 150f), "  Game Over \n" + "Your score is: " + gameEndScore.score1, this.customButton);
			}
			else if (this.level_number != 21)
			{
				this.customButton.fontSize = 70;
				GUI.Box(new Rect(Screen.width / 2 - 160, Screen.height / 2 - 300, 350f, 100f), "Congratulation \n", this.customButton);
				GUI.Box(new Rect(Screen.width / 2 - 175, Screen.height / 2 - 250, 350f, 100f), "Level completed", this.customButton);
				if (GUI.Button(new Rect(Screen.width / 2 - 175, Screen.height / 2 - 200, 350f, 100f), "<size=50>Next level</size>"))
				{
					Application.LoadLevel("level_" + this.level_number);
				}
			}
			else
			{
				GUI.Box(new Rect(Screen.width / 2 - 225, Screen.height / 2 - 300, 450f, 200f), "<size=50>Game End! \n You have completed the\n full version, make sure to\n check back for the new\n version release soon.</size>");
			}
			if (gameEndScore.score1 >= 5)
			{
				PlayerPrefs.SetInt(gameEndScore.level, 1);
			}
			if (GUI.Button(new Rect(Screen.width / 2 - 175, Screen.height / 2 - 100, 350f, 100f), "<size=50>Restart</size>"))
			{
				Application.LoadLevel(gameEndScore.level);
			}
			if (GUI.Button(new Rect(Screen.width / 2 - 175, Screen.height / 2, 350f, 100f), "<size=50>Quit Game</size>"))
			{
				Application.LoadLevel("Menu");
			}
		}
		if (Screen.width >= 1500)
		{
			if (gameEndScore.success == "false")
			{
				this.customButton.fontSize = 90;
				GUI.Box(new Rect(Screen.width / 2 - 225, Screen.height / 2 - 270, 450f, 150f), "  Game Over \n" + "Your score is: " + gameEndScore.score1, this.customButton);
			}
			else if (this.level_number != 21)
			{
				this.customButton.fontSize = 90;
				GUI.Box(new Rect(Screen.width / 2 - 225, Screen.height / 2 - 350, 450f, 150f), "Congratulation \n", this.customButton);
				GUI.Box(new Rect(Screen.width / 2 - 225, Screen.height / 2 - 280, 450f, 150f), "Level completed", this.customButton);
				if (GUI.Button(new Rect(Screen.width / 2 - 225, Screen.height / 2 - 200, 450f, 150f), "<size=70>Next level</size>"))
				{
					Application.LoadLevel("level_" + this.level_number);
				}
			}
			else
			{
				GUI.Box(new Rect(Screen.width / 2 - 300, Screen.height / 2 - 350, 650f, 230f), "<size=70>Game End! \n You have completed the\n full version, make sure to\n check back for the new\n version release soon.</size>");
			}
			if (gameEndScore.score1 >= 5)
			{
				PlayerPrefs.SetInt(gameEndScore.level, 1);
			}
			this.customButton.fontSize = 90;
			if (GUI.Button(new Rect(Screen.width / 2 - 225, Screen.height / 2 - 50, 450f, 150f), "<size=70>Restart</size>"))
			{
				Application.LoadLevel(gameEndScore.level);
			}
			if (GUI.Button(new Rect(Screen.width / 2 - 225, Screen.height / 2 + 100, 450f, 150f), "<size=70>Quit Game</size>"))
			{
				Application.LoadLevel("Menu");
			}
		}
	}

	public virtual void Main()
	{
	}
}
