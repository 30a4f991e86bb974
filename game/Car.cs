using UnityEngine;

/// <summary>
/// The car's contact with the ground: canDrive is true while the car touches it.
/// </summary>
[System.Serializable]
public class Car : MonoBehaviour
{
	[System.NonSerialized]
	public static bool canDrive;

	public virtual void OnCollisionEnter ()
	{
		canDrive = true;
	}

	public virtual void OnCollisionStay ()
	{
		canDrive = true;
	}

	public virtual void OnCollisionExit ()
	{
		canDrive = false;
	}
}
