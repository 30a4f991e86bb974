/// <summary>
/// Plays yourSound while the T key is held: Update starts it on the frame the key goes down and
/// stops it on the frame the key comes up.
/// </summary>
[System.Serializable]
public class TurboSound : UnityEngine.MonoBehaviour {
	public UnityEngine.AudioSource yourSound;
	public UnityEngine.Rect position3;
	[System.NonSerialized]
	public static int play;
	
	public TurboSound () {
		position3 = new UnityEngine.Rect((UnityEngine.Screen.width - 74), (UnityEngine.Screen.height - 150), 64, 64);
	}
	
	static TurboSound () {
		play = 0;
	}
	
	public virtual void Update () {
		if (UnityEngine.Input.GetKeyDown(UnityEngine.KeyCode.T)) {
				yourSound.Play();
			}
		if (UnityEngine.Input.GetKeyUp(UnityEngine.KeyCode.T)) {
				yourSound.Stop();
			}
	}
	
	public virtual void Main () {
	}
}
