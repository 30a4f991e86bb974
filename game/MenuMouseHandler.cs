/*
 * Draws the main menu with Unity's immediate-mode GUI and keeps the player's difficulty and volume
 * choices. OnGUI picks one of three layouts by screen width, then shows the main buttons, the
 * options panel or the difficulty picker according to the menu, options and difficulte flags, and
 * each click switches between them. Difficulty is saved in PlayerPrefs under "dificulte" and
 * turned into the static timer, which scores copies in its Awake. A nonzero internet value, set
 * through SetX, replaces the panels with a retry-or-quit error box.
 */
using System;
using UnityEngine;

[System.Serializable]
public class MenuMouseHandler : MonoBehaviour
{
	/// <summary>
	/// One skin per width band: style below 1000 pixels, style2 from 1000 up to 1500, style3 from
	/// 1500 up.
	/// </summary>
	public GUISkin style;
	public GUISkin style2;
	public GUISkin style3;
	/// <summary>
	/// In the narrowest band this texture's width and height size every button and box, and in all
	/// bands it becomes the background of the volume boxes.
	/// </summary>
	public Texture2D button;
	public Texture2D button2;
	public bool isButtonVisible = true;
	public GUIStyle  bgrStyle; 
	public GUIStyle bgrStyle2;
	public GUIStyle bgrStyle3;
	
	
	/// <summary>
	/// The fields marked static belong to the class rather than to one instance, so they keep their
	/// values across scene loads and are read elsewhere, as timer is by scores.
	/// </summary>
	[System.NonSerialized]
	public static bool menu = true;
	[System.NonSerialized]
	public static bool options = false;
	[System.NonSerialized]
	public static int sfxVol = 6;
	[System.NonSerialized]
	public static int musVol = 6;
	public bool sound = false;
	public bool difficulte = false;
	/// <summary>
	/// Seconds for the level countdown: 100, 80 or 60 for saved difficulty 1, 2 or 3. It stays 90
	/// if nothing has been saved or chosen yet.
	/// </summary>
	[System.NonSerialized]
	public static int timer = 90;
	/// <summary>
	/// Zero draws the normal menu; any other value draws only the network error box in the current
	/// band.
	/// </summary>
	public int internet = 0;
	
	/// <summary>
	/// Style given only to the button of the difficulty that is currently saved, so the current
	/// choice is drawn differently from the other two.
	/// </summary>
	public GUIStyle customButton2;
	
	/// <summary>
	/// Unboxes the argument, so it must be a boxed int; any other type, or null, makes the cast
	/// throw.
	/// </summary>
	virtual public void SetX (object xVal) {
		internet = (int) xVal;
	}

	/// <summary>
	/// A saved value outside 1 to 3, including the 0 that GetInt returns when the key is missing,
	/// leaves timer unchanged.
	/// </summary>
	public void Start () {
		// Initialize difficulty based on saved value
		if (PlayerPrefs.GetInt("dificulte") == 1)
			timer = 100;
		if (PlayerPrefs.GetInt("dificulte") == 2)
			timer = 80;
		if (PlayerPrefs.GetInt("dificulte") == 3)
			timer = 60;
	}
	
	
	
	/// <summary>
	/// The three width tests cover separate ranges, so exactly one band draws on each call. Each
	/// GUI.Button call both draws the button and returns true only on the event where it is
	/// clicked.
	/// </summary>
	public void OnGUI () {
		if(Screen.width<1000)
		{
	// Within a band the menu, options and difficulte blocks are checked in that order in a single
	// pass, so a click that turns on the next panel also draws that panel in the same call.
	if(internet == 0)
	{
		GUI.skin = style;
		if(menu)
			{
			if (GUI.Button(new Rect(Screen.width/2-100, Screen.height / 2 - 150, button.width, button.height), "Play"))
				Application.LoadLevel("levels");
		
			// Options hands over from the main buttons to the options panel by flipping both
			// static flags together.
			if(GUI.Button(new Rect (Screen.width/2-100, Screen.height / 2 - 75, button.width, button.height), "Options")){
					menu = false;
					options = true;
			}	
		
			if(GUI.Button(new Rect(Screen.width/2-100, Screen.height / 2 , button.width, button.height), "Exit"))
					Application.Quit();
			}
			if(options)
			{
				// Only difficulte turns on here; options turns back on once a difficulty is
				// picked, since the picker has no Back button.
				if(GUI.Button(new Rect (Screen.width/2-100, Screen.height / 2 - 200, button.width, button.height), "Change  difficulty")){
					options = false;
					difficulte = true;
				}	
				// This changes the box style of the skin in use rather than a copy, so later boxes
				// drawn with this skin get the same background and alignment.
				GUI.skin.box.normal.background = button;
				GUI.skin.box.alignment =TextAnchor.UpperCenter;
				GUI.Box(new Rect (Screen.width/2-100, Screen.height/2 - 130, button.width, button.height), "<size=28><color=black>Sound volume: "+sfxVol+"</color></size>");
				// The slider returns a float between 0 and 10, and the cast truncates it: a drag
				// to 6.7 stores 6.
				sfxVol = (int)GUI.HorizontalSlider(new Rect (Screen.width/2-45, Screen.height/2 - 95, 150, 30), sfxVol,0,10);
				GUI.skin.box.normal.background = button;
				GUI.skin.box.alignment =TextAnchor.UpperCenter;
				GUI.Box(new Rect (Screen.width/2-100, Screen.height/2 - 60, button.width, button.height), "<size=28><color=black>Music volume: "+musVol+"</color></size>");
				musVol = (int)GUI.HorizontalSlider(new Rect (Screen.width/2-45, Screen.height/2 - 25, 150, 30),  musVol,0,10);
				
				// options is static and still true when the help scene loads, so if this menu is
				// shown again it opens on the options panel.
				if(GUI.Button(new Rect(Screen.width/2-100, Screen.height / 2 + 10, button.width, button.height), "Controls"))
					Application.LoadLevel("help");
				
				if(GUI.Button(new Rect(Screen.width/2-100, Screen.height / 2 + 80, button.width, button.height), "Back")){
					menu = true;
					options = false;
				}	
		
			}
			if(difficulte)
			{
				// A missing or zero saved difficulty becomes 2 (medium) before the buttons are
				// drawn, so one of the three is always highlighted.
				if (PlayerPrefs.GetInt("dificulte") == 0 )
					PlayerPrefs.SetInt("dificulte", 2);
				
				// Each difficulty gets one of two buttons: the customButton2 one if it is the
				// saved choice, the plain skin one otherwise. Both branches do the same thing when
				// clicked.
				if (PlayerPrefs.GetInt("dificulte") == 1)
				{
					if(GUI.Button(new Rect(Screen.width/2-100, Screen.height / 2 - 150, button.width, button.height), "Easy", customButton2)){
						PlayerPrefs.SetInt("dificulte", 1);
						difficulte = false;
						options = true;
						// The same values as in Start, so a choice made here takes effect at once,
						// without waiting for Start to run again.
						timer=100;
						}
				}
				else
					if(GUI.Button(new Rect(Screen.width/2-100, Screen.height / 2 - 150, button.width, button.height), "Easy")){
						PlayerPrefs.SetInt("dificulte", 1);
						difficulte = false;
						options = true;
						timer=100;
					}
				
				if (PlayerPrefs.GetInt("dificulte") == 2)
				{
					if(GUI.Button(new Rect(Screen.width/2-100, Screen.height / 2 -75 , button.width, button.height), "Medium", customButton2)){
						PlayerPrefs.SetInt("dificulte", 2);
						difficulte = false;
						options = true;
						timer=80;
						}
				}
				else
					if(GUI.Button(new Rect(Screen.width/2-100, Screen.height / 2 - 75, button.width, button.height), "Medium")){
						PlayerPrefs.SetInt("dificulte", 2);
						difficulte = false;
						options = true;
						timer=80;
					}
				
				if (PlayerPrefs.GetInt("dificulte") == 3)
				{
					if(GUI.Button(new Rect(Screen.width/2-100, Screen.height / 2, button.width, button.height), "Hard", customButton2)){
						PlayerPrefs.SetInt("dificulte", 3);
						difficulte = false;
						options = true;
						timer=60;
						}
				}
				else
					if(GUI.Button(new Rect(Screen.width/2-100, Screen.height / 2, button.width, button.height), "Hard")){
						PlayerPrefs.SetInt("dificulte", 3);
						difficulte = false;
						options = true;
						timer=60;
					}
			}
	}
	else
		{
			// The error box and its two buttons use fixed sizes rather than the button texture.
			// Retry reloads the scene named Menu, and Cancel quits the application.
			GUI.Box (new Rect(Screen.width/2-200, Screen.height/2 - 140, 400 , 70), "<size=26>A network error has occurred. \n Would you like to try again?</size>");
		
			if(GUI.Button(new Rect(Screen.width/2-200, Screen.height/2 - 70, 200, 50), "<size=24>Retry</size>"))
			Application.LoadLevel("Menu");
		
		if(GUI.Button(new Rect(Screen.width/2, Screen.height/2 - 70, 200, 50), "<size=24>Cancel</size>"))
			Application.Quit();
		}
		
		}
		
		// The middle band uses style2 and fixed 300 by 93 buttons; its panels and transitions
		// match the narrow band.
		if(Screen.width>= 1000 && Screen.width <1500)
		{
			if(internet == 0)
			{
				GUI.skin = style2;
				if(menu)
				{
					if(GUI.Button(new Rect(Screen.width/2-150, Screen.height/2 - 150 , 300, 93), "Play"))
						Application.LoadLevel("levels");
					if(GUI.Button(new Rect(Screen.width/2-150, Screen.height/2 - 30 , 300, 93), "Options")){
						menu = false;
						options = true;
					}
					if(GUI.Button(new Rect(Screen.width/2-150, Screen.height/2 + 90 , 300, 93), "Exit"))
						Application.Quit();
				}
				if(options)
				{
				// In this band the difficulty button sits 300 pixels above the screen centre.
				if(GUI.Button(new Rect(Screen.width/2-150, Screen.height/2 - 300 , 300, 93), "Change  difficulty")){
						options = false;
						difficulte = true;
					}
					GUI.skin.box.normal.background = button;
					GUI.skin.box.alignment =TextAnchor.UpperCenter;
					GUI.Box(new Rect(Screen.width/2-150, Screen.height/2 - 200 , 300, 93), "<size=28><color=black>Sound volume: "+sfxVol+"</color></size>");
					sfxVol = (int)GUI.HorizontalSlider(new Rect(Screen.width/2-125, Screen.height/2 - 155 , 250, 30), sfxVol,0,10);
					GUI.skin.box.normal.background = button;
					GUI.skin.box.alignment =TextAnchor.UpperCenter;
					GUI.Box(new Rect(Screen.width/2-150, Screen.height/2 - 100 , 300, 93), "<size=28><color=black>Music volume: "+musVol+"</color></size>");
					musVol = (int)GUI.HorizontalSlider(new Rect(Screen.width/2-125, Screen.height/2 - 55 , 250, 30),  musVol,0,10);
					
					if(GUI.Button(new Rect(Screen.width/2-150, Screen.height/2 , 300, 93), "Controls"))
					Application.LoadLevel("help");
					
					if(GUI.Button(new Rect(Screen.width/2-150, Screen.height/2 + 100 , 300, 93), "Back")){
						menu = true;
						options = false;
					}	
					
				}
				if(difficulte)
				{
					// Same fallback to 2 as in the narrow band, so the highlight rules are the
					// same.
					if (PlayerPrefs.GetInt("dificulte") == 0 )
						PlayerPrefs.SetInt("dificulte", 2);
					
					if (PlayerPrefs.GetInt("dificulte") == 1)
					{
						// Labels in this band wrap the text in a size tag of 50.
						if(GUI.Button(new Rect(Screen.width/2-150, Screen.height / 2 - 200, 300, 93), "<size=50>Easy</size>", customButton2)){
							PlayerPrefs.SetInt("dificulte", 1);
							difficulte = false;
							options = true;
							timer=100;
						}
					}
					else
						if(GUI.Button(new Rect(Screen.width/2-150, Screen.height / 2 - 200 , 300, 93), "<size=50>Easy</size>")){
							PlayerPrefs.SetInt("dificulte", 1);
							difficulte = false;
							options = true;
							timer=100;
						}
					
					if (PlayerPrefs.GetInt("dificulte") == 2)
					{
						if(GUI.Button(new Rect(Screen.width/2-150, Screen.height / 2 - 100 , 300, 93), "<size=50>Medium</size>", customButton2)){
							PlayerPrefs.SetInt("dificulte", 2);
							difficulte = false;
							options = true;
							timer=80;
						}
					}
					else
						if(GUI.Button(new Rect(Screen.width/2-150, Screen.height / 2 - 100, 300, 93), "<size=50>Medium</size>")){
							PlayerPrefs.SetInt("dificulte", 2);
							difficulte = false;
							options = true;
							timer=80;
						}
				
					if (PlayerPrefs.GetInt("dificulte") == 3)
					{
						if(GUI.Button(new Rect(Screen.width/2-150, Screen.height / 2, 300, 93), "<size=50>Hard</size>", customButton2)){
							PlayerPrefs.SetInt("dificulte", 3);
							difficulte = false;
							options = true;
							timer=60;
						}
					}
				else
					if(GUI.Button(new Rect(Screen.width/2-150, Screen.height / 2, 300, 93), "<size=50>Hard</size>")){
						PlayerPrefs.SetInt("dificulte", 3);
						difficulte = false;
						options = true;
						timer=60;
					}
				}
			}
			else
			{
			// The error panel here is 530 pixels wide, with two 265-pixel buttons side by side
			// below it.
			GUI.Box (new Rect(Screen.width/2-265, Screen.height/2 - 170, 530 , 100), "<size=40>A network error has occurred. \n Would you like to try again?</size>");
		
			if(GUI.Button(new Rect(Screen.width/2-265, Screen.height/2 - 70, 265, 50), "<size=40>Retry</size>"))
			Application.LoadLevel("Menu");
		
			if(GUI.Button(new Rect(Screen.width/2, Screen.height/2 - 70, 265, 50), "<size=40>Cancel</size>"))
			Application.Quit();
			}
		}

		
		// The widest band uses style3 and 400 by 125 buttons, with larger rich-text sizes in the
		// labels.
		if(Screen.width>= 1500 )
		{
			if(internet == 0)
			{
#region mare
					GUI.skin = style3;
				
		if(menu)
		{
			if(GUI.Button(new Rect(Screen.width/2-200, Screen.height/2 - 200 , 400, 125), "Play"))
				Application.LoadLevel("levels");
			if(GUI.Button(new Rect(Screen.width/2-200, Screen.height/2 - 30 , 400, 125), "Options")){
					menu = false;
					options = true;
			}
			if(GUI.Button(new Rect(Screen.width/2-200, Screen.height/2 + 140 , 400, 125), "Exit"))
					Application.Quit();
		}
		if(options)
		{
					if(GUI.Button(new Rect(Screen.width/2-200, Screen.height/2 - 400 , 400, 125), "Change  difficulty")){
					options = false;
					difficulte = true;
				}
				GUI.skin.box.normal.background = button;
				GUI.skin.box.alignment =TextAnchor.UpperCenter;
				// Size 70 text scales the volume label up to match the larger boxes.
				GUI.Box(new Rect(Screen.width/2-200, Screen.height/2 - 250 , 400, 125), "<size=70><color=black>Sound volume: "+sfxVol+"</color></size>");
				sfxVol = (int)GUI.HorizontalSlider(new Rect(Screen.width/2-180, Screen.height/2 - 175 , 350, 50), sfxVol,0,10);
				GUI.skin.box.normal.background = button;
				GUI.skin.box.alignment =TextAnchor.UpperCenter;
				GUI.Box(new Rect(Screen.width/2-200, Screen.height/2 - 100 , 400, 125), "<size=70><color=black>Music volume: "+musVol+"</color></size>");
				musVol = (int)GUI.HorizontalSlider(new Rect(Screen.width/2-180, Screen.height/2 - 25 , 350, 50),  musVol,0,10);
				
				
				if(GUI.Button(new Rect(Screen.width/2-200, Screen.height/2 + 50 , 400, 125), "Controls"))
					Application.LoadLevel("help");
				
				if(GUI.Button(new Rect(Screen.width/2-200, Screen.height/2 + 200 , 400, 125), "Back")){
					menu = true;
					options = false;
				}	
		
		}
		if(difficulte)
		{
			// Same missing-or-zero to 2 fallback as in the other two bands.
			if (PlayerPrefs.GetInt("dificulte") == 0 )
				PlayerPrefs.SetInt("dificulte", 2);
			if (PlayerPrefs.GetInt("dificulte") == 1)
			{
				if(GUI.Button(new Rect(Screen.width/2-200, Screen.height / 2 - 300, 400, 125), "<size=70>Easy</size>", customButton2)){
					PlayerPrefs.SetInt("dificulte", 1);
					difficulte = false;
					options = true;
					timer=100;
				}
			}
			else
			if(GUI.Button(new Rect(Screen.width/2-200, Screen.height / 2 - 300 , 400, 125), "<size=70>Easy</size>")){
					PlayerPrefs.SetInt("dificulte", 1);
					difficulte = false;
					options = true;
					timer=100;
				}
			
			if (PlayerPrefs.GetInt("dificulte") == 2)
			{
				if(GUI.Button(new Rect(Screen.width/2-200, Screen.height / 2 - 150 , 400, 125), "<size=70>Medium</size>", customButton2)){
					PlayerPrefs.SetInt("dificulte", 2);
					difficulte = false;
					options = true;
					timer=80;
					}
			}
			else
				if(GUI.Button(new Rect(Screen.width/2-200, Screen.height / 2 - 150, 400, 125), "<size=70>Medium</size>")){
					PlayerPrefs.SetInt("dificulte", 2);
					difficulte = false;
					options = true;
					timer=80;
				}
			
			if (PlayerPrefs.GetInt("dificulte") == 3)
			{
				if(GUI.Button(new Rect(Screen.width/2-200, Screen.height / 2, 400, 125), "<size=70>Hard</size>", customButton2)){
					PlayerPrefs.SetInt("dificulte", 3);
					difficulte = false;
					options = true;
					timer=60;
				}
			}
			else
				if(GUI.Button(new Rect(Screen.width/2-200, Screen.height / 2, 400, 125), "<size=70>Hard</size>")){
					PlayerPrefs.SetInt("dificulte", 3);
					difficulte = false;
					options = true;
					timer=60;
				}
		}

#endregion
	}
			else
			{
			// The boxes match the middle band's error panel and only the text sizes grow, to 60
			// and 50.
			GUI.Box (new Rect(Screen.width/2-265, Screen.height/2 - 170, 530 , 100), "<size=60>A network error has occurred. \n Would you like to try again?</size>");
		
			if(GUI.Button(new Rect(Screen.width/2-265, Screen.height/2 - 70, 265, 50), "<size=50>Retry</size>"))
			Application.LoadLevel("Menu");
		
			if(GUI.Button(new Rect(Screen.width/2, Screen.height/2 - 70, 265, 50), "<size=50>Cancel</size>"))
			Application.Quit();
			}
		}
	}
}
