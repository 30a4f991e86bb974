/*
 * Pauses and resumes play and draws the on-screen menu with Unity's immediate-mode GUI. check() is
 * the single toggle: Escape in Update, the corner menu button and the Resume button all call it,
 * and it freezes time, mutes audio and shows the cursor (or undoes all three). Every frame, OnGUI
 * draws a corner menu button and a video link button, choosing one of three size sets by screen
 * width. While paused it also draws a centred panel with Resume, Restart (loads the static level
 * scene) and Quit Game (loads mainMenuSceneName).
 */
using System;
using UnityEngine;

[Serializable]
public class PauseMenu : MonoBehaviour
{
	/// <summary>
	/// Scene name passed to Application.LoadLevel by every Quit Game button; it is a public
	/// serialized field, so it is set in the Inspector.
	/// </summary>
	public string mainMenuSceneName;

	public Font pauseMenuFont;

	/// <summary>
	/// True while paused. Only check() changes it after Start, and OnGUI draws the pause panel only
	/// while it is set.
	/// </summary>
	private bool pauseEnabled;

	public Texture2D buttonMenu;

	public Texture2D buttonYoutube;

	[NonSerialized]
	public static int count;

	[NonSerialized]
	public static string level = "level_1";

	[NonSerialized]
	public static int test = 1;

	private bool showGraphicsDropDown;

	/// <summary>
	/// Start puts a fresh scene into the unpaused state. Restart and Quit Game load a scene without
	/// calling check(), which leaves timeScale and volume at 0. The new scene runs again once a
	/// PauseMenu in it reaches Start.
	/// </summary>
	public virtual void Start()
	{
		this.pauseEnabled = false;
		Time.timeScale = 1f;
		AudioListener.volume = 1f;
		Screen.showCursor = false;
	}

	public virtual void Update()
	{
		// Unity still calls Update when timeScale is 0, so Escape can also unpause.
		if (Input.GetKeyDown("escape"))
		{
			this.check();
		}
	}

	/// <summary>
	/// Toggles between the paused and unpaused states, and each branch sets all three globals so
	/// the two states stay consistent.
	/// </summary>
	public virtual void check()
	{
		if (this.pauseEnabled)
		{
			this.pauseEnabled = false;
			Time.timeScale = 1f;
			AudioListener.volume = 1f;
			Screen.showCursor = false;
		}
		else if (!this.pauseEnabled)
		{
			this.pauseEnabled = true;
			AudioListener.volume = 0f;
			Time.timeScale = 0f;
			Screen.showCursor = true;
			// The counter wraps at 4. For example, the fourth pause takes count from 3 to 4 and
			// then resets it to 0.
			PauseMenu.count = PauseMenu.count + 1;
			if (PauseMenu.count == 4)
			{
				PauseMenu.count = 0;
			}
		}
	}

	public virtual void OnGUI()
	{
		GUI.skin.box.font = this.pauseMenuFont;
		GUI.skin.button.font = this.pauseMenuFont;
		// The three width bands (< 1000, 1000–1499, ≥ 1500) do not overlap, so exactly one set of
		// corner buttons is drawn each frame. A width of 1200, for example, gives 130×130 buttons.
		if (Screen.width < 1000)
		{
			if (GUI.Button(new Rect(0f, 0f, 80f, 80f), this.buttonMenu, GUIStyle.none))
			{
				this.check();
			}
			// The video button is drawn only when the loaded scene is level_1, level_2 or level_3,
			// and each of those scenes opens its own fixed link in the system browser.
			if (Application.loadedLevelName == "level_1" && GUI.Button(new Rect(0f, 90f, 80f, 80f), this.buttonYoutube, GUIStyle.none))
			{
				Application.OpenURL("https://www.youtube.com/watch?v=A5YuKh7STAk");
			}
			if (Application.loadedLevelName == "level_2" && GUI.Button(new Rect(0f, 90f, 80f, 80f), this.buttonYoutube, GUIStyle.none))
			{
				Application.OpenURL("http://youtu.be/Uybr88VAFaU");
			}
			if (Application.loadedLevelName == "level_3" && GUI.Button(new Rect(0f, 90f, 80f, 80f), this.buttonYoutube, GUIStyle.none))
			{
				Application.OpenURL("http://youtu.be/E4996U-KvQE");
			}
		}
		if (Screen.width >= 1000 && Screen.width < 1500)
		{
			if (GUI.Button(new Rect(0f, 0f, 130f, 130f), this.buttonMenu, GUIStyle.none))
			{
				this.check();
			}
			if (Application.loadedLevelName == "level_1" && GUI.Button(new Rect(0f, 150f, 130f, 130f), this.buttonYoutube, GUIStyle.none))
			{
				Application.OpenURL("https://www.youtube.com/watch?v=A5YuKh7STAk");
			}
			if (Application.loadedLevelName == "level_2" && GUI.Button(new Rect(0f, 150f, 130f, 130f), this.buttonYoutube, GUIStyle.none))
			{
				Application.OpenURL("http://youtu.be/Uybr88VAFaU");
			}
			if (Application.loadedLevelName == "level_3" && GUI.Button(new Rect(0f, 150f, 130f, 130f), this.buttonYoutube, GUIStyle.none))
			{
				Application.OpenURL("http://youtu.be/E4996U-KvQE");
			}
		}
		if (Screen.width >= 1500)
		{
			if (GUI.Button(new Rect(0f, 0f, 170f, 170f), this.buttonMenu, GUIStyle.none))
			{
				this.check();
			}
			if (Application.loadedLevelName == "level_1" && GUI.Button(new Rect(0f, 180f, 170f, 170f), this.buttonYoutube, GUIStyle.none))
			{
				Application.OpenURL("https://www.youtube.com/watch?v=A5YuKh7STAk");
			}
			if (Application.loadedLevelName == "level_2" && GUI.Button(new Rect(0f, 180f, 170f, 170f), this.buttonYoutube, GUIStyle.none))
			{
				Application.OpenURL("http://youtu.be/Uybr88VAFaU");
			}
			if (Application.loadedLevelName == "level_3" && GUI.Button(new Rect(0f, 180f, 170f, 170f), this.buttonYoutube, GUIStyle.none))
			{
				Application.OpenURL("http://youtu.be/E4996U-KvQE");
			}
		}
		// The panel uses the same three width bands as the corner buttons. Each band stacks a
		// title box and three buttons one row height apart.
		if (this.pauseEnabled)
		{
			if (Screen.width < 1000)
			{
				// The panel is offset from the screen centre. For example, at 800×600 the title
				// box starts at x = 400 − 100 = 300 and y = 300 − 100 = 200.
				GUI.Box(new Rect(Screen.width / 2 - 100, Screen.height / 2 - 100, 250f, 50f), "<size=30>Pause Menu</size>");
				if (GUI.Button(new Rect(Screen.width / 2 - 100, Screen.height / 2 - 50, 250f, 50f), "<size=24>Resume</size>"))
				{
					this.check();
				}
				if (GUI.Button(new Rect(Screen.width / 2 - 100, Screen.height / 2, 250f, 50f), "<size=24>Restart</size>"))
				{
					Application.LoadLevel(PauseMenu.level);
				}
				if (GUI.Button(new Rect(Screen.width / 2 - 100, Screen.height / 2 + 50, 250f, 50f), "<size=24>Quit Game</size>"))
				{
					Application.LoadLevel(this.mainMenuSceneName);
				}
			}
			if (Screen.width >= 1000 && Screen.width < 1500)
			{
				GUI.Box(new Rect(Screen.width / 2 - 175, Screen.height / 2 - 150, 350f, 100f), "<size=60>Pause Menu</size>");
				if (GUI.Button(new Rect(Screen.width / 2 - 175, Screen.height / 2 - 50, 350f, 100f), "<size=50>Resume</size>"))
				{
					this.check();
				}
				if (GUI.Button(new Rect(Screen.width / 2 - 175, Screen.height / 2 + 50, 350f, 100f), "<size=50>Restart</size>"))
				{
					Application.LoadLevel(PauseMenu.level);
				}
				if (GUI.Button(new Rect(Screen.width / 2 - 175, Screen.height / 2 + 150, 350f, 100f), "<size=50>Quit Game</size>"))
				{
					Application.LoadLevel(this.mainMenuSceneName);
				}
			}
			if (Screen.width >= 1500)
			{
				GUI.Box(new Rect(Screen.width / 2 - 175, Screen.height / 2 - 200, 350f, 150f), "<size=90>Pause Menu</size>");
				if (GUI.Button(new Rect(Screen.width / 2 - 175, Screen.height / 2 - 50, 350f, 150f), "<size=80>Resume</size>"))
				{
					this.check();
				}
				if (GUI.Button(new Rect(Screen.width / 2 - 175, Screen.height / 2 + 100, 350f, 150f), "<size=80>Restart</size>"))
				{
					Application.LoadLevel(PauseMenu.level);
				}
				if (GUI.Button(new Rect(Screen.width / 2 - 175, Screen.height / 2 + 250, 350f, 150f), "<size=80>Quit Game</size>"))
				{
					Application.LoadLevel(this.mainMenuSceneName);
				}
			}
		}
	}

	public virtual void Main()
	{
	}
}
