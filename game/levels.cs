/*
 * Draws a level-select screen with Unity's immediate-mode GUI: every button is rebuilt on each
 * OnGUI call, and a click loads a scene by name. Screen width picks one of three layouts. Below
 * 1050 pixels the twenty levels are split over two pages of ten, switched by the bo field; up to
 * 1699 all twenty appear as big buttons in four columns; from 1700 they appear as very big
 * buttons. Levels 12 to 20 are clickable only when PlayerPrefs holds 1 under the previous level's
 * key, and each layout has a Back button to the Menu scene.
 */
using UnityEngine;

/// <summary>
/// Scene component whose GUIStyle fields are set in the inspector; each width range uses its own
/// pair of styles, one for clickable buttons and one for locked ones.
/// </summary>
[System.Serializable]
public class levels : MonoBehaviour
{
	/// <summary>
	/// Clickable style for the narrow layout, used for level buttons, Back and the page toggle
	/// alike.
	/// </summary>
	public GUIStyle customButton;
	/// <summary>
	/// Locked style for the narrow layout; buttons drawn with it have their click result discarded,
	/// so they only fill their slot in the grid.
	/// </summary>
	public GUIStyle customButton2;
	/// <summary>
	/// Clickable and locked styles for the 1050 to 1699 pixel layout, sized for 250 by 75 buttons.
	/// </summary>
	public GUIStyle customButton_big;
	public GUIStyle customButton2_big;
	/// <summary>
	/// Clickable and locked styles for layouts 1700 pixels wide and up, sized for 400 by 102
	/// buttons.
	/// </summary>
	public GUIStyle customButton_verry_big;
	public GUIStyle customButton2_verry_big;
	public Texture2D buttons; 

	// Use this for initialization
	public virtual void  Start (){}

	/// <summary>
	/// Page selector for the narrow layout only: 0 shows levels 1 to 10, and any other value shows
	/// levels 11 to 20. Being public, its starting value comes from the inspector. The wider
	/// layouts ignore it, and it keeps its value if the screen changes width.
	/// </summary>
	public int bo;

	// Update is called once per frame
	public virtual void  Update (){}

	/// <summary>
	/// Unity can call this several times per frame, once for each GUI event. GUI.Button returns
	/// true only during the event in which the click completes, so each load call runs once per
	/// click even though the buttons are redrawn every time.
	/// </summary>
	public virtual void  OnGUI (){

		// The three width tests cover below 1050, 1050 to 1699, and 1700 and up with no overlap,
		// so exactly one layout is drawn per call.
		if (Screen.width < 1050){

			// Page one has two columns of five. The left column's x is Screen.width / 2 - 197 and
			// its width is 197, so it ends 10 pixels before the right column starts at
			// Screen.width / 2 + 10. Rows step by 52 from Screen.height / 2 - 150, which leaves 2
			// pixels between the 50-pixel-high buttons. For an 800 by 600 screen, the columns
			// start at x 203 and 410, and the first row is at y 150.
			if(bo == 0){
				// Levels 1 to 10 are never gated by PlayerPrefs, so every button on this page is
				// always clickable.
				if (GUI.Button (new Rect (Screen.width / 2 - 197, Screen.height / 2 - 150, 197, 50), "Level 1", customButton)){
					Handheld.StartActivityIndicator();
					// The string must match a scene name in the build for the load to succeed; the
					// same holds for every LoadLevel call below.
					Application.LoadLevel("level_1");
				}


				if (GUI.Button (new Rect (Screen.width / 2 - 197, Screen.height / 2 - 98, 197, 50), "Level 2", customButton)){
					Handheld.StartActivityIndicator();
					Application.LoadLevel("level_2");
				}

				if (GUI.Button (new Rect (Screen.width / 2 - 197, Screen.height / 2 - 46, 197, 50),"Level 3", customButton)){
					Handheld.StartActivityIndicator();
					Application.LoadLevel("level_3");
				}
				if (GUI.Button (new Rect (Screen.width / 2 - 197,Screen.height / 2 + 6, 197, 50),"Level 4", customButton)){
					Handheld.StartActivityIndicator();
					Application.LoadLevel("level_4");

				}

				if (GUI.Button (new Rect (Screen.width / 2 - 197, Screen.height / 2 + 58, 197, 50), "Level 5", customButton)){
					Handheld.StartActivityIndicator();
					Application.LoadLevel("level_5");

				}

				if (GUI.Button (new Rect (Screen.width / 2 + 10, Screen.height / 2 - 150, 197, 50),"Level 6", customButton)){

					Handheld.StartActivityIndicator();
					Application.LoadLevel("level_6");


				}

				if (GUI.Button (new Rect (Screen.width / 2 + 10, Screen.height / 2 - 98, 197, 50),"Level 7", customButton)){
					Handheld.StartActivityIndicator();
					Application.LoadLevel("level_7");
				}

				if (GUI.Button (new Rect (Screen.width / 2 + 10, Screen.height / 2 - 46, 197, 50),"Level 8", customButton))
					Application.LoadLevel("level_8");

				if (GUI.Button (new Rect (Screen.width / 2 + 10, Screen.height / 2 + 6, 197, 50),"Level 9", customButton))
					Application.LoadLevel("level_9");

				if (GUI.Button (new Rect (Screen.width / 2 + 10, Screen.height / 2 + 58, 197, 50), "Level 10", customButton)){
					
					Handheld.StartActivityIndicator();
					Application.LoadLevel("level_10");
				}

				// Back and the page toggle share the row below the grid, at Screen.height / 2 +
				// 110, in the left and right columns.
				if (GUI.Button (new Rect (Screen.width / 2 - 197, Screen.height / 2 + 110, 197, 50), "Back",customButton)){
					Handheld.StartActivityIndicator(); 
					Application.LoadLevel("Menu");
				}


				// Same rect as the toggle on page two, so the button stays in place while the page
				// changes. The label names the page it leads to.
				if (GUI.Button (new Rect (Screen.width / 2 + 10, Screen.height / 2 + 110, 197, 50), "Levels 11-20",customButton)){
					
					// On this page bo is already 0, so the click always sets it to 1. Page two is
					// then drawn from the next OnGUI call onward.
					if (bo == 0)
						bo = 1;
					else
						bo = 0;
				}

				}
			else
			{
				// Page two reuses page one's grid positions. Level 11 is always clickable, while
				// levels 12 to 20 each depend on the key of the level before.
				if (GUI.Button (new Rect (Screen.width / 2 - 197,Screen.height / 2 - 150, 197, 50), "Level 11",customButton)){
					Handheld.StartActivityIndicator();
					Application.LoadLevel("level_11");
				}
				
				// Level 12 becomes clickable only when the stored int under level_11 is exactly 1.
				// A missing key reads as 0, so a fresh install shows 12 to 20 locked. A locked
				// button is drawn at the same rect with customButton2, which keeps the grid
				// intact.
				if (PlayerPrefs.GetInt ("level_11") == 1){
				if(GUI.Button (new Rect (Screen.width / 2 - 197, Screen.height / 2 - 98, 197, 50), "Level 12", customButton)){
					Handheld.StartActivityIndicator();
					Application.LoadLevel("level_12");
				}
				}
				else
					GUI.Button (new Rect (Screen.width / 2 - 197, Screen.height / 2 - 98, 197, 50), "Level 12", customButton2);

				// Each later gate follows the same chain: level N + 1 opens when the key for level
				// N holds 1. Unlocking 13 therefore needs level_12, not level_11, so the keys must
				// be set one after another.
				if (PlayerPrefs.GetInt ("level_12") == 1){
				if (GUI.Button (new Rect (Screen.width / 2 - 197, Screen.height / 2 - 46, 197, 50), "Level 13", customButton)){
						Handheld.StartActivityIndicator();
						Application.LoadLevel("level_13");
				}
				}
				else
					GUI.Button (new Rect (Screen.width / 2 - 197, Screen.height / 2 - 46, 197, 50), "Level 13", customButton2);

				if (PlayerPrefs.GetInt ("level_13") == 1){
					if (GUI.Button (new Rect (Screen.width / 2 - 197, Screen.height / 2 + 6, 197, 50), "Level 14", customButton)){

						Handheld.StartActivityIndicator();
						Application.LoadLevel("level_14");
					}
				}
				else
					GUI.Button (new Rect (Screen.width / 2 - 197, Screen.height / 2 + 6, 197, 50), "Level 14", customButton2);

				if (PlayerPrefs.GetInt ("level_14") == 1){
				if (GUI.Button (new Rect (Screen.width / 2 - 197, Screen.height / 2 + 58, 197, 50), "Level 15", customButton)){
						
						Handheld.StartActivityIndicator();
						Application.LoadLevel("level_15");
					
				}
				}
				else
					GUI.Button (new Rect (Screen.width / 2 - 197, Screen.height / 2 + 58, 197, 50), "Level 15", customButton2);
				
				if (PlayerPrefs.GetInt ("level_15") == 1){
				// Level 16 starts the right column at Screen.width / 2 + 10, back at the top row,
				// mirroring Level 6 on page one.
				if (GUI.Button (new Rect (Screen.width / 2 + 10, Screen.height / 2 - 150, 197, 50), "Level 16", customButton)){
						
						Handheld.StartActivityIndicator();
						Application.LoadLevel("level_16");
					
				}
				}
				else
					GUI.Button (new Rect (Screen.width / 2 + 10, Screen.height / 2 - 150, 197, 50), "Level 16", customButton2);
				
				if (PlayerPrefs.GetInt ("level_16") == 1){
				if (GUI.Button (new Rect (Screen.width / 2 + 10, Screen.height / 2 - 98, 197, 50), "Level 17", customButton)){
						
						Handheld.StartActivityIndicator();
						Application.LoadLevel("level_17");
					
				}
				}
				else
					GUI.Button (new Rect (Screen.width / 2 + 10, Screen.height / 2 - 98, 197, 50), "Level 17", customButton2);
				
				if (PlayerPrefs.GetInt ("level_17") == 1){
					if (GUI.Button (new Rect (
						Screen.width / 2 + 10,Screen.height / 2 - 46, 197, 50), "Level 18", customButton)){
						
						Application.LoadLevel("level_18");
					}
				}
				else
					GUI.Button (new Rect (Screen.width / 2 + 10, Screen.height / 2 - 46, 197, 50), "Level 18", customButton2);
				
				if (PlayerPrefs.GetInt ("level_18") == 1){
					if (GUI.Button (new Rect (Screen.width / 2 + 10, Screen.height / 2 + 6, 197, 50), "Level 19", customButton))
						
						Application.LoadLevel("level_19");
				}
				else
					GUI.Button (new Rect (Screen.width / 2 + 10, Screen.height / 2 + 6, 197, 50), "Level 19", customButton2);
				
				if (PlayerPrefs.GetInt ("level_19") == 1){
				if (GUI.Button (new Rect (Screen.width / 2 + 10, Screen.height / 2 + 58, 197, 50), "Level 20", customButton)){
						
						Handheld.StartActivityIndicator();
						Application.LoadLevel("level_20");
					
				}
				}
				else
					GUI.Button (new Rect (Screen.width / 2 + 10, Screen.height / 2 + 58, 197, 50), "Level 20", customButton2);
				

				// Same Back position as on page one, so the bottom row does not shift when the
				// page changes.
				if (GUI.Button (new Rect (
					Screen.width / 2 - 197, Screen.height / 2  + 110, 197, 50), "Back",customButton)){
					Handheld.StartActivityIndicator();
					Application.LoadLevel("Menu");
				}
				if (GUI.Button (new Rect (
					Screen.width / 2 + 10, Screen.height / 2  + 110 , 197, 50), "Levels 1-10",customButton))
				{
					// Here bo is non-zero, so the click resets it to 0 and page one returns on the
					// next call.
					if (bo == 0)
						bo = 1;
					else
						bo = 0;
				}
				
			}

		}

		// Medium layout: all twenty levels on one screen with no paging. The four columns start at
		// Screen.width / 2 - 515, - 255, + 5 and + 265, each 260 apart for 250-pixel buttons,
		// leaving 10-pixel gaps. For a width of 1280 that gives x positions 125, 385, 645 and 905,
		// with the last column ending at 1155.
		if (Screen.width >= 1050 && Screen.width < 1700)
		{

			// Rows start at Screen.height / 2 - 300 and step by 100 for 75-pixel-high buttons, so
			// five rows reach down to Screen.height / 2 + 175.
			if (GUI.Button (new Rect (Screen.width / 2 - 257 -258, Screen.height / 2 - 300, 250, 75), "Level 1", customButton_big)){
				Handheld.StartActivityIndicator();
				Application.LoadLevel("level_1");
			}


			if (GUI.Button (new Rect (Screen.width / 2 - 257 -258, Screen.height / 2 - 200, 250, 75), "Level 2", customButton_big))
				Application.LoadLevel("level_2");

			if (GUI.Button (new Rect (Screen.width / 2 - 257 -258, Screen.height / 2 - 100, 250, 75),"Level 3", customButton_big)){
				Handheld.StartActivityIndicator();
				Application.LoadLevel("level_3");
			}
			if (GUI.Button (new Rect (Screen.width / 2 - 257 - 258,Screen.height / 2, 250, 75),"Level 4", customButton_big)){
				Handheld.StartActivityIndicator();
				Application.LoadLevel("level_4");
				
			}

			if (GUI.Button (new Rect (Screen.width / 2 - 257 -258, Screen.height / 2 + 100, 250, 75), "Level 5", customButton_big)){
				Handheld.StartActivityIndicator();
				Application.LoadLevel("level_5");
				
			}
			
			if (GUI.Button (new Rect (Screen.width / 2 - 257 + 2, Screen.height / 2 - 300, 250, 75),"Level 6", customButton_big)){
				
				Handheld.StartActivityIndicator();
				Application.LoadLevel("level_6");
				
				
			}
			
			if (GUI.Button (new Rect (Screen.width / 2 - 257 + 2, Screen.height / 2 - 200, 250, 75),"Level 7", customButton_big)){
				Handheld.StartActivityIndicator();
				Application.LoadLevel("level_7");
			}
			
			if (GUI.Button (new Rect (Screen.width / 2 - 257 + 2, Screen.height / 2 - 100, 250, 75),"Level 8", customButton_big)){
				Handheld.StartActivityIndicator();
				Application.LoadLevel("level_8");
			}
			
			if (GUI.Button (new Rect (Screen.width / 2 - 257 + 2, Screen.height / 2, 250, 75),"Level 9", customButton_big)){
				Handheld.StartActivityIndicator();
				Application.LoadLevel("level_9");
			}
			
			if (GUI.Button (new Rect (Screen.width / 2 - 257 + 2, Screen.height / 2 + 100, 250, 75), "Level 10", customButton_big)){
				
				Handheld.StartActivityIndicator();
				Application.LoadLevel("level_10");
			}
			
			
			// Third column, levels 11 to 15; as on page two of the narrow layout, only Level 11
			// skips the PlayerPrefs check.
			if (GUI.Button (new Rect (Screen.width / 2 - 257 + 262, Screen.height / 2 - 300, 250, 75), "Level 11", customButton_big)){
				Handheld.StartActivityIndicator();
				Application.LoadLevel("level_11");
			}
			
			// Same unlock rule as the narrow layout, with customButton2_big as the locked style.
			if (PlayerPrefs.GetInt ("level_11") == 1){
				if(GUI.Button (new Rect (Screen.width / 2 - 257 + 262, Screen.height / 2 - 200, 250, 75), "Level 12", customButton_big)){
					Handheld.StartActivityIndicator();
					Application.LoadLevel("level_12");
				}
			}
			else
				GUI.Button (new Rect (Screen.width / 2 - 257 + 262, Screen.height / 2 - 200, 250,75), "Level 12", customButton2_big);
			
			if (PlayerPrefs.GetInt ("level_12") == 1){
				if (GUI.Button (new Rect (Screen.width / 2 - 257 + 262, Screen.height / 2 - 100, 250, 75), "Level 13", customButton_big))
					Application.LoadLevel("level_13");
			}
			else
				GUI.Button (new Rect (Screen.width / 2 - 257 + 262, Screen.height / 2 - 100, 250, 75), "Level 13", customButton2_big);
			
			if (PlayerPrefs.GetInt ("level_13") == 1){
				if (GUI.Button (new Rect (Screen.width / 2 - 257 + 262, Screen.height / 2, 250, 75), "Level 14", customButton_big))
					Application.LoadLevel("level_14");
			}
			else
				GUI.Button (new Rect (Screen.width / 2 - 257 + 262, Screen.height / 2, 250, 75), "Level 14", customButton2_big);
			
			if (PlayerPrefs.GetInt ("level_14") == 1){
				if (GUI.Button (new Rect (Screen.width / 2 - 257 + 262, Screen.height / 2 + 100, 250, 75), "Level 15", customButton_big)){
					
					Handheld.StartActivityIndicator();
					Application.LoadLevel("level_15");
					
				}
			}
			else
				GUI.Button (new Rect (Screen.width / 2 - 257 + 262, Screen.height / 2 + 100, 250, 75), "Level 15", customButton2_big);
			
			if (PlayerPrefs.GetInt ("level_15") == 1){
				// Fourth column, levels 16 to 20, at Screen.width / 2 + 265 and continuing the
				// same key chain from level_15.
				if (GUI.Button (new Rect (Screen.width / 2 - 257 + 522, Screen.height / 2 - 300, 250, 75), "Level 16", customButton_big)){
					
					Handheld.StartActivityIndicator();
					Application.LoadLevel("level_16");
					
				}
			}
			else
				GUI.Button (new Rect (Screen.width / 2 - 257 + 522, Screen.height / 2 - 300, 250, 75), "Level 16", customButton2_big);
			
			if (PlayerPrefs.GetInt ("level_16") == 1){
				if (GUI.Button (new Rect (Screen.width / 2 - 257 + 522, Screen.height / 2 - 200, 250, 75), "Level 17", customButton_big)){
					
					Handheld.StartActivityIndicator();
					Application.LoadLevel("level_17");
					
				}
			}
			else
				GUI.Button (new Rect (Screen.width / 2 - 257 + 522, Screen.height / 2 - 200, 250, 75), "Level 17", customButton2_big);
			
			if (PlayerPrefs.GetInt ("level_17") == 1){
				if (GUI.Button (new Rect (Screen.width / 2 - 257 + 522,Screen.height / 2 - 100, 250, 75), "Level 18", customButton_big)){
					
					Application.LoadLevel("level_18");
				}
			}
			else
				GUI.Button (new Rect (Screen.width / 2 - 257 + 522, Screen.height / 2 - 100, 250, 75), "Level 18", customButton2_big);
			
			if (PlayerPrefs.GetInt ("level_18") == 1){
				if (GUI.Button (new Rect (Screen.width / 2 - 257 + 522, Screen.height / 2, 250, 75), "Level 19", customButton_big))
					
					Application.LoadLevel("level_19");
			}
			else
				GUI.Button (new Rect (Screen.width / 2 - 257 + 522, Screen.height / 2, 250, 75), "Level 19", customButton2_big);
			
			if (PlayerPrefs.GetInt ("level_19") == 1){
				if (GUI.Button (new Rect (Screen.width / 2 - 257 + 522, Screen.height / 2 + 100, 250, 75), "Level 20", customButton_big)){
					
					Handheld.StartActivityIndicator();
					Application.LoadLevel("level_20");
					
				}
			}
			else
				GUI.Button (new Rect (Screen.width / 2 - 257 + 522, Screen.height / 2 + 100, 250, 75), "Level 20", customButton2_big);
			
			// Back sits below the grid at Screen.height / 2 + 200, with its left edge 100 pixels
			// left of centre; being 250 wide, it spans from centre - 100 to centre + 150.
			if (GUI.Button (new Rect (Screen.width / 2 - 100,
			                          Screen.height / 2 + 200, 250, 75), "Back",customButton_big)){
				
				Handheld.StartActivityIndicator();
				Application.LoadLevel("Menu");
			}

		}
		
		// Largest layout: the columns start at Screen.width / 2 - 830, - 410, + 10 and + 430, each
		// 420 apart for 400-pixel buttons, leaving 20-pixel gaps. For a width of 1920 the columns
		// start at 130, 550, 970 and 1390, and the last ends at 1790.
		if (Screen.width >= 1700)
		{
			
			// Rows start at Screen.height / 2 - 400 and step by 150 for 102-pixel-high buttons, so
			// the fifth row is at Screen.height / 2 + 200.
			if (GUI.Button (new Rect (Screen.width / 2 - 515 - 315, Screen.height / 2 - 400, 400, 102), "Level 1", customButton_verry_big)){
				Handheld.StartActivityIndicator();
				Application.LoadLevel("level_1");
			}
			
			
			if (GUI.Button (new Rect (Screen.width / 2 - 515 - 315, Screen.height / 2 - 250, 400, 102), "Level 2", customButton_verry_big)){
				Handheld.StartActivityIndicator();
				Application.LoadLevel("level_2");
			}
			
			if (GUI.Button (new Rect (Screen.width / 2 - 515 - 315, Screen.height / 2 - 100, 400, 102),"Level 3", customButton_verry_big)){
				Handheld.StartActivityIndicator();
				Application.LoadLevel("level_3");
			}
			if (GUI.Button (new Rect (Screen.width / 2 - 515 - 315, Screen.height / 2 + 50,400, 102),"Level 4", customButton_verry_big))
			{
				Handheld.StartActivityIndicator();
				Application.LoadLevel("level_4");
				
			}
			
			if (GUI.Button (new Rect (Screen.width / 2 - 515 - 315, Screen.height / 2 + 200,400, 102), "Level 5", customButton_verry_big)){
				Handheld.StartActivityIndicator();
				Application.LoadLevel("level_5");
				
			}
			
			
			
			// Second column; its x is written as centre minus a 10-pixel gap minus one button
			// width, so it ends 10 pixels left of centre.
			if (GUI.Button (new Rect (Screen.width / 2 - 10 - 400, Screen.height / 2 - 400,400, 102),"Level 6", customButton_verry_big))
			{
				
				Handheld.StartActivityIndicator();
				Application.LoadLevel("level_6");
				
				
			}
			
			
			
			if (GUI.Button (new Rect (Screen.width / 2 - 10 - 400, Screen.height / 2 - 250, 400, 102),"Level 7", customButton_verry_big)){
				Handheld.StartActivityIndicator();
				Application.LoadLevel("level_7");
			}
			
			
			if (GUI.Button (new Rect (Screen.width / 2 - 10 - 400, Screen.height / 2 - 100, 400, 102),"Level 8", customButton_verry_big)){
				Handheld.StartActivityIndicator();
				Application.LoadLevel("level_8");
			}
			
			
			if (GUI.Button (new Rect (Screen.width / 2 - 10 - 400, Screen.height / 2 + 50, 400, 102),"Level 9", customButton_verry_big)){
				Handheld.StartActivityIndicator();
				Application.LoadLevel("level_9");
			}
			
			
			if (GUI.Button (new Rect (Screen.width / 2 - 10 - 400, Screen.height / 2 + 200, 400, 102), "Level 10", customButton_verry_big)){
				
				Handheld.StartActivityIndicator();
				Application.LoadLevel("level_10");
			}
			
			
			
			// Third column begins 10 pixels right of centre, mirroring the second column around
			// the middle of the screen.
			if (GUI.Button (new Rect (Screen.width / 2 + 10, Screen.height / 2 - 400, 400, 102), "Level 11", customButton_verry_big)){
				Handheld.StartActivityIndicator();
				Application.LoadLevel("level_11");
			}
			
			// Same unlock chain as the other layouts, with customButton2_verry_big for locked
			// slots.
			if (PlayerPrefs.GetInt ("level_11") == 1){
				if(GUI.Button (new Rect (Screen.width / 2 + 10, Screen.height / 2 - 250, 400, 102), "Level 12", customButton_verry_big)){
					Handheld.StartActivityIndicator();
					Application.LoadLevel("level_12");
				}
			}
			else
				GUI.Button (new Rect (Screen.width / 2 + 10, Screen.height / 2 - 250, 400,102), "Level 12", customButton2_verry_big);
			
			
			if (PlayerPrefs.GetInt ("level_12") == 1){
				if (GUI.Button (new Rect (Screen.width / 2 + 10, Screen.height / 2 - 100, 400, 102), "Level 13", customButton_verry_big))
					Application.LoadLevel("level_13");
			}
			else
				GUI.Button (new Rect (Screen.width / 2 + 10, Screen.height / 2 - 100, 400, 102), "Level 13", customButton2_verry_big);
			
			if (PlayerPrefs.GetInt ("level_13") == 1){
				if (GUI.Button (new Rect (Screen.width / 2 + 10, Screen.height / 2 + 50, 400, 102), "Level 14", customButton_verry_big))
					Application.LoadLevel("level_14");
			}
			else
				GUI.Button (new Rect (Screen.width / 2 + 10, Screen.height / 2 + 50, 400, 102), "Level 14", customButton2_verry_big);
			
			if (PlayerPrefs.GetInt ("level_14") == 1){
				if (GUI.Button (new Rect (Screen.width / 2 + 10, Screen.height / 2 + 200, 400, 102), "Level 15", customButton_verry_big)){
					
					Handheld.StartActivityIndicator();
					Application.LoadLevel("level_15");
					
				}
			}
			else
				GUI.Button (new Rect (Screen.width / 2 + 10, Screen.height / 2 + 200, 400, 102),
				                                                                     "Level 15", customButton2_verry_big);
			
			if (PlayerPrefs.GetInt ("level_15") == 1){
				// Fourth column, 420 pixels right of the third, holding levels 16 to 20.
				if (GUI.Button (new Rect (Screen.width / 2 + 430, Screen.height / 2 - 400, 400, 102), "Level 16", customButton_verry_big)){
					
					Handheld.StartActivityIndicator();
					Application.LoadLevel("level_16");
					
				}
			}
			else
				GUI.Button (new Rect (Screen.width / 2 + 430, Screen.height / 2 - 400, 400, 102), "Level 16", customButton2_verry_big);
			
			if (PlayerPrefs.GetInt ("level_16") == 1){
				if (GUI.Button (new Rect (Screen.width / 2 + 430, Screen.height / 2 - 250, 400, 102), "Level 17", customButton_verry_big)){
					
					Handheld.StartActivityIndicator();
					Application.LoadLevel("level_17");
					
				}
			}
			else
				GUI.Button (new Rect (Screen.width / 2 + 430, Screen.height / 2 - 250, 400, 102), "Level 17", customButton2_verry_big);
			
			if (PlayerPrefs.GetInt ("level_17") == 1){
				if (GUI.Button (new Rect (Screen.width / 2 + 430, Screen.height / 2 - 100, 400, 102), "Level 18", customButton_verry_big)){
					
					Application.LoadLevel("level_18");
				}
			}
			else
				GUI.Button (new Rect (Screen.width / 2 + 430, Screen.height / 2 - 100, 400, 102), "Level 18", customButton2_verry_big);
			
			if (PlayerPrefs.GetInt ("level_18") == 1){
				if (GUI.Button (new Rect (Screen.width / 2 + 430, Screen.height / 2 + 50, 400, 102), "Level 19", customButton_verry_big))
					
					Application.LoadLevel("level_19");
			}
			else
				GUI.Button (new Rect (Screen.width / 2 + 430, Screen.height / 2 + 50, 400,102), "Level 19", customButton2_verry_big);
			
			if (PlayerPrefs.GetInt ("level_19") == 1){
				if (GUI.Button (new Rect (Screen.width / 2 + 430, Screen.height / 2 + 200, 400, 102), "Level 20", customButton_verry_big)){
					
					Handheld.StartActivityIndicator();
					Application.LoadLevel("level_20");
					
				}
			}
			else
				GUI.Button (new Rect (Screen.width / 2 + 430, Screen.height / 2 + 200, 400, 102), "Level 20", customButton2_verry_big);
			
			// Back sits at Screen.height / 2 + 350, below the fifth row, which ends at
			// Screen.height / 2 + 302; it spans from centre - 150 to centre + 250.
			if (GUI.Button (new Rect (Screen.width / 2 - 150,
			                          Screen.height / 2 + 350, 400, 102), "Back",customButton_verry_big)){
				
				Handheld.StartActivityIndicator();
				Application.LoadLevel("Menu");
			}
			
		}
	}
}
