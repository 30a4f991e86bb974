/// <summary>
/// Turns the rigidbody about its Y axis at a steady rate each physics step.
/// </summary>
[System.Serializable]
public class crane : UnityEngine.MonoBehaviour {
	public UnityEngine.Vector3 eulerAngleVelocity;
	
	public crane () {
		eulerAngleVelocity = new UnityEngine.Vector3(0, 100, 0);
	}
	
	public virtual void FixedUpdate () {
		// With the default (0, 100, 0), dividing by 20 gives 5 degrees per second; at a 0.02 s
		// step, each call turns 0.1 degree.
		UnityEngine.Quaternion deltaRotation = UnityEngine.Quaternion.Euler((eulerAngleVelocity * UnityEngine.Time.deltaTime) / 20);
		this.rigidbody.MoveRotation((this.rigidbody.rotation * deltaRotation));
	}
	
	public virtual void Main () {
	}
}
