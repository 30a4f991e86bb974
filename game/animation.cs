/*
 * Each frame while Car.canDrive is false, holding the vertical axis negative plays the engine's
 * "Default Take" clip forward at triple speed and accumulates jumpLength. Releasing the axis plays
 * the clip backward from that accumulated time, clamped to the clip length. flag and flag2
 * alternate so each direction starts only once per press.
 */
using UnityEngine;
using System;

[Serializable]
public class animation : MonoBehaviour {
	
	public bool flag = true;
	public bool flag2 = true;
	public GameObject engine;
	public Rect position1;
	public float jumpLength;
	
	public animation() {
		this.position1 = new Rect((Screen.width - 210), (Screen.height - 90), 100, 63);
	}
	
	// Use this for initialization
	public virtual void Start() {
		// Looked up by hierarchy path; GetInput dereferences engine every frame.
		engine = GameObject.Find("CarWithTurbine 1 1/JetCarExport");
	}
	
	// Update is called once per frame
	public virtual void Update() {
		GetInput();
	}
	
	public virtual void GetInput() {
		if (!Car.canDrive)
		{
			if (Input.GetAxis("Vertical") < 0)
			{
				// Grows 3 per held second, so 0.5 s gives 1.5.
				jumpLength += (3 * Time.deltaTime);
				if (flag)
				{
					engine.animation["Default Take"].speed= 3;
					this.animation.Play();
					flag = false;
					flag2 = true;
				}
			}						
			else
			{
				if (flag2)
				{
					engine.animation["Default Take"].speed= -3;
					// Clamps the reverse start time to the clip length.
					if(jumpLength <= this.animation["Default Take"].length)
					{
						
					}	
					else
					{
						jumpLength = this.animation["Default Take"].length;
					}
					engine.animation["Default Take"].time = jumpLength;
					this.animation.Play();
					flag = true;
					flag2 = false;
					jumpLength = 0;
				}
			}
		}
		// Runs even while the car can drive; once the branch above has cleared flag2, it does
		// nothing that frame.
		if (Input.GetAxis("Vertical") >= 0)
		{
			if (flag2)
			{
				engine.animation["Default Take"].speed= -3;
				if(jumpLength <= this.animation["Default Take"].length)
				{
					
				}	
				else
				{
					jumpLength = this.animation["Default Take"].length;
				}
				engine.animation["Default Take"].time = jumpLength;
				this.animation.Play();
				flag = true;
				flag2 = false;
				jumpLength = 0;
			}
		}
	}
	
	public virtual void Main() {
	}
}
