/// <summary>
/// Start, Update and Main are all empty, so it adds no behaviour.
/// </summary>
[System.Serializable]
public class animationController : UnityEngine.MonoBehaviour {
	
	public animationController () {
	}
	
	public virtual void Start () {
	}
	
	public virtual void Update () {
	}
	
	public virtual void Main () {
	}
}
