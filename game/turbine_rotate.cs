/*
 * Spins the object around its Y axis at 1000 degrees per second.
 */
using UnityEngine;

[System.Serializable]
public class turbine_rotate : MonoBehaviour
{
	public void Update () {
		transform.Rotate(0, Time.deltaTime*1000, 0);
	}
}
