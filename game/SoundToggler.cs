/// <summary>
/// Fades sound in while a collider is inside this trigger and out when it leaves, using the
/// coroutine returned by the first SoundController found in the scene.
/// </summary>
[System.Serializable]
public class SoundToggler : UnityEngine.MonoBehaviour {
	public float fadeTime;
	private SoundController soundScript;
	
	public SoundToggler () {
		fadeTime = 1;
	}
	
	public virtual void Start () {
		// A SoundController must exist in the scene when Start runs; otherwise soundScript is null
		// and both trigger handlers throw.
		soundScript = (UnityEngine.Object.FindObjectOfType(typeof(SoundController)) as SoundController);
	}
	
	public virtual void OnTriggerEnter () {
		StartCoroutine(soundScript.ControlSound(true, fadeTime));
	}
	
	public virtual void OnTriggerExit () {
		StartCoroutine(soundScript.ControlSound(false, fadeTime));
	}
	
	public virtual void Main () {
	}
}
