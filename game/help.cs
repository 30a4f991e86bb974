/// <summary>
/// Draws a help screen for the controls with immediate-mode GUI. It shows four control images down
/// the left edge, a text box describing each one beside it, and a Back button in the bottom-right
/// corner that loads the Menu scene. OnGUI picks one of three layouts by screen width: under 1000,
/// 1000 to 1499, or 1500 and above. Image sizes, font sizes and box sizes grow together from one
/// layout to the next. Every y position is measured up from Screen.height, so each layout stays
/// anchored to the bottom edge.
/// </summary>
[System.Serializable]
public class help : UnityEngine.MonoBehaviour {
	/// <summary>
	/// These four textures are drawn on every OnGUI pass in all three layouts, so each must be
	/// assigned in the Inspector.
	/// </summary>
	public UnityEngine.Texture2D gasButton;
	public UnityEngine.Texture2D brakeButton;
	public UnityEngine.Texture2D turboImage;
	public UnityEngine.Texture2D handBrakeImage;
	
	public help () {
	}
	
	public virtual void Start () {
	}
	
	public virtual void Update () {
	}
	
	public virtual void OnGUI () {
		// In the small layout, images are 100 pixels (the brake image is 90) and the text is size
		// 24. On a 720-pixel-high screen, the gas image's top is at 320 and the handbrake's is at
		// 620, so its 100-pixel height ends exactly at the bottom edge.
		if ((UnityEngine.Screen.width < 1000)) {
				UnityEngine.Rect gasPosition = new UnityEngine.Rect(100, (UnityEngine.Screen.height - 400), 100, 100);
				UnityEngine.Rect brakePosition = new UnityEngine.Rect(100, (UnityEngine.Screen.height - 290), 90, 90);
				UnityEngine.Rect turboPosition = new UnityEngine.Rect(100, (UnityEngine.Screen.height - 200), 100, 100);
				UnityEngine.Rect handBrakePosition = new UnityEngine.Rect(100, (UnityEngine.Screen.height - 100), 100, 100);
				
				UnityEngine.GUI.DrawTexture(gasPosition, gasButton);
				UnityEngine.GUI.DrawTexture(brakePosition, brakeButton);
				UnityEngine.GUI.DrawTexture(turboPosition, turboImage);
				UnityEngine.GUI.DrawTexture(handBrakePosition, handBrakeImage);
				
				// This changes the shared skin's box style rather than a copy, so the left
				// alignment also applies to any box drawn later with that skin.
				UnityEngine.GUI.skin.box.alignment = UnityEngine.TextAnchor.MiddleLeft;
				UnityEngine.GUI.Box(new UnityEngine.Rect(250, (UnityEngine.Screen.height - 370), 250, 35), "<size=24>Thorottle (Right pedal) </size>");
				UnityEngine.GUI.Box(new UnityEngine.Rect(250, (UnityEngine.Screen.height - 285), 250, 85), ((("<size=24>Brake (Left pedal) </size>\n" + "<size=24>Reverse</size>\n")) + "<size=24>Air brake</size>"));
				UnityEngine.GUI.Box(new UnityEngine.Rect(250, (UnityEngine.Screen.height - 190), 250, 75), "<size=24>Turbo </size>\n<size=24>(Hold for long jumps)</size>");
				UnityEngine.GUI.Box(new UnityEngine.Rect(250, (UnityEngine.Screen.height - 70), 250, 35), "<size=24>Handbrake </size>");
				
				
				UnityEngine.GUI.skin.button.alignment = UnityEngine.TextAnchor.MiddleCenter;
				// GUI.Button returns true only for the pass that handles the click, so Menu loads
				// once per press. An x of width minus 105 with a width of 100 leaves a 5-pixel
				// right margin; the other layouts keep that margin with 205 and 200, and 305 and
				// 300.
				if (UnityEngine.GUI.Button(new UnityEngine.Rect((UnityEngine.Screen.width - 105), (UnityEngine.Screen.height - 55), 100, 35), "<size=30>Back</size>")) {
						UnityEngine.Application.LoadLevel("Menu");
					}
			}
		
		// The three width ranges do not overlap, so only one block draws on each pass. A width of
		// exactly 1000 lands here, and exactly 1500 lands in the next block.
		if (((UnityEngine.Screen.width >= 1000) 
					&& (UnityEngine.Screen.width < 1500))) {
				// In the medium layout, text grows to size 40 and boxes grow to 550 wide. The
				// brake image sits at height minus 430, level with the top of its three-line box.
				UnityEngine.Rect gasPosition = new UnityEngine.Rect(100, (UnityEngine.Screen.height - 550), 100, 100);
				UnityEngine.Rect brakePosition = new UnityEngine.Rect(100, (UnityEngine.Screen.height - 430), 90, 90);
				UnityEngine.Rect turboPosition = new UnityEngine.Rect(100, (UnityEngine.Screen.height - 250), 100, 100);
				UnityEngine.Rect handBrakePosition = new UnityEngine.Rect(100, (UnityEngine.Screen.height - 100), 100, 100);
				
				UnityEngine.GUI.DrawTexture(gasPosition, gasButton);
				UnityEngine.GUI.DrawTexture(brakePosition, brakeButton);
				UnityEngine.GUI.DrawTexture(turboPosition, turboImage);
				UnityEngine.GUI.DrawTexture(handBrakePosition, handBrakeImage);
				
				UnityEngine.GUI.skin.box.alignment = UnityEngine.TextAnchor.MiddleLeft;
				UnityEngine.GUI.Box(new UnityEngine.Rect(250, (UnityEngine.Screen.height - 530), 550, 55), "<size=40>Thorottle  (Right pedal) </size>");
				UnityEngine.GUI.Box(new UnityEngine.Rect(250, (UnityEngine.Screen.height - 430), 550, 150), ((("<size=40>Brake (Left pedal) </size>\n" + "<size=40>Reverse</size>\n")) + "<size=40>Air brake</size>"));
				UnityEngine.GUI.Box(new UnityEngine.Rect(250, (UnityEngine.Screen.height - 250), 550, 100), "<size=40>Turbo </size>\n<size=40>(Hold for long jumps)</size>");
				UnityEngine.GUI.Box(new UnityEngine.Rect(250, (UnityEngine.Screen.height - 80), 550, 55), "<size=40>Handbrake </size>");
				
				
				UnityEngine.GUI.skin.button.alignment = UnityEngine.TextAnchor.MiddleCenter;
				if (UnityEngine.GUI.Button(new UnityEngine.Rect((UnityEngine.Screen.width - 205), (UnityEngine.Screen.height - 75), 200, 55), "<size=40>Back</size>")) {
						UnityEngine.Application.LoadLevel("Menu");
					}
			}
		
		// In the large layout, images grow to 150 pixels and text to size 60. The text column
		// moves from x 250 to x 300 because the images now reach x 250 (100 plus 150).
		if ((UnityEngine.Screen.width >= 1500)) {
				UnityEngine.Rect gasPosition = new UnityEngine.Rect(100, (UnityEngine.Screen.height - 900), 150, 150);
				UnityEngine.Rect brakePosition = new UnityEngine.Rect(100, (UnityEngine.Screen.height - 700), 150, 150);
				UnityEngine.Rect turboPosition = new UnityEngine.Rect(100, (UnityEngine.Screen.height - 450), 150, 150);
				UnityEngine.Rect handBrakePosition = new UnityEngine.Rect(100, (UnityEngine.Screen.height - 250), 150, 150);
				
				UnityEngine.GUI.DrawTexture(gasPosition, gasButton);
				UnityEngine.GUI.DrawTexture(brakePosition, brakeButton);
				UnityEngine.GUI.DrawTexture(turboPosition, turboImage);
				UnityEngine.GUI.DrawTexture(handBrakePosition, handBrakeImage);
				
				UnityEngine.GUI.skin.box.alignment = UnityEngine.TextAnchor.MiddleLeft;
				UnityEngine.GUI.Box(new UnityEngine.Rect(300, (UnityEngine.Screen.height - 850), 650, 85), "<size=60>Thorottle  (Right pedal) </size>");
				UnityEngine.GUI.Box(new UnityEngine.Rect(300, (UnityEngine.Screen.height - 700), 650, 210), ((("<size=60>Brake (Left pedal) </size>\n" + "<size=60>Reverse</size>\n")) + "<size=60>Air brake</size>"));
				UnityEngine.GUI.Box(new UnityEngine.Rect(300, (UnityEngine.Screen.height - 450), 650, 150), "<size=60>Turbo </size>\n<size=60>(Hold for long jumps)</size>");
				UnityEngine.GUI.Box(new UnityEngine.Rect(300, (UnityEngine.Screen.height - 230), 650, 80), "<size=60>Handbrake </size>");
				
				
				UnityEngine.GUI.skin.button.alignment = UnityEngine.TextAnchor.MiddleCenter;
				if (UnityEngine.GUI.Button(new UnityEngine.Rect((UnityEngine.Screen.width - 305), (UnityEngine.Screen.height - 100), 300, 85), "<size=60>Back</size>")) {
						UnityEngine.Application.LoadLevel("Menu");
					}
			}
	}
	
	public virtual void Main () {
	}
}
