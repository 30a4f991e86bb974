/*
 * Shows the countdown and the fuel count, sized to one of three screen-width bands, and ends the
 * level as a failure when time reaches zero. Awake resets both counts, copying time from
 * MenuMouseHandler.timer, and Pickup increments score1.
 */
using UnityEngine;

[System.Serializable]
public class scores : MonoBehaviour
{
	public int ofsetY = 40;
	public int sizeX = 100;
	public int sizeY = 56;
	[System.NonSerialized]
	public static int time;
	[System.NonSerialized]
	public static int score1;
	public GUIStyle myBox;
	private float elapsed;
	
	public Texture2D buttonThrotle;
	public Texture2D buttonBrake;


	public void OnGUI () {
		if(Screen.width<1000)
		{
		myBox.fontSize=24;
		// sizeX, sizeY and ofsetY set the box only in this narrow band; the wider bands use fixed
		// sizes.
		GUI.Box(new Rect(Screen.width/2-sizeX/2, ofsetY, sizeX, sizeY), "Time: "+time+"\n"+"Fuel: "+score1+"/5 ",  myBox);
		}
		if(Screen.width>= 1000 && Screen.width <1500)
		{
		myBox.fontSize=40;
		GUI.Box(new Rect(Screen.width/2-100, ofsetY, 200, 111), "Time: "+time+"\n"+"Fuel: "+score1+"/5 ",  myBox);
		}
		
		if(Screen.width>= 1500)
		{
		myBox.fontSize=70;
		GUI.Box(new Rect(Screen.width/2-150, ofsetY, 300, 167), "Time: "+time+"\n"+"Fuel: "+score1+"/5 ",  myBox);
		}
	}
	
	public void Update () {
		// Records the current scene name every frame for gameEndScore.
		gameEndScore.level = Application.loadedLevelName;
		// Counts down a second of game time at a time until the finish line is crossed; at 0 the
		// level ends as a failure.
		if(finishLine.isFinished)
		{
			// Whole seconds are taken off elapsed while any fraction carries over. Going from 0.98
			// to 1.01 ticks once and leaves 0.01.
			elapsed += Time.deltaTime;
			if(elapsed >= 1)
			{
				elapsed -= 1;
				time--;
				if(time == 0)
				{
					gameEndScore.score1 = score1;
					gameEndScore.success = "false";
					Application.LoadLevel("GameEnd");
				}
			}
		}
	}

	/// <summary>
	/// Runs before the first Update, so time starts from the difficulty chosen in the menu and the
	/// fuel count starts at 0.
	/// </summary>
	public void Awake () {
		PauseMenu.level = Application.loadedLevelName;
		time = MenuMouseHandler.timer;
		score1 = 0;
	}
}
