using System.Collections;

[System.Serializable]
public class finishLine : UnityEngine.MonoBehaviour {
	[System.NonSerialized]
	public static bool isFinished;
	
	public finishLine () {
	}
	
	static finishLine () {
		// Starts true. It reads false only during the wait after a crossing.
		isFinished = true;
	}
	
	public virtual void Start () {
	}
	
	/// <summary>
	/// Any collider entering starts this. It hands the fuel count and success to the end screen;
	/// isFinished stays false for 3 seconds, then GameEnd loads.
	/// </summary>
	public virtual System.Collections.IEnumerator OnTriggerEnter (UnityEngine.Collider other) {
		isFinished = false;
		gameEndScore.score1 = scores.score1;
		gameEndScore.success = "true";
		yield return new UnityEngine.WaitForSeconds(3);
		UnityEngine.Application.LoadLevel("GameEnd");
		isFinished = true;
	}
	
	public virtual void Main () {
	}
}
