/*
 * A collectible that spins, changes its particle colours to one of three sets at random intervals,
 * and adds one to the static fuel count in scores when something enters its trigger.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Pickup : MonoBehaviour
{
	public GameObject particles;
	private ParticleAnimator particleAnimator;
	public Color[] type1;
	public Color[] type2;
	public Color[] type3;
	public int type;
	public int minTypeChange = 10;
	public int maxTypeChange = 30;
	public float minRotationSpeed = 0.5f;
    public float maxRotationSpeed = 2.0f;
    private float rotationSpeed;
 
    public void  Awake (){
		rotationSpeed = Random.Range(minRotationSpeed, maxRotationSpeed);
		particleAnimator = (ParticleAnimator)particles.GetComponent(typeof(ParticleAnimator));
		SwapType();
    }
 
	public IEnumerator  Start (){
		while (true) {		
			// The int overload of Random.Range is used here, so the wait is a whole number of
			// seconds: 10 to 29 with the defaults.
			yield return new WaitForSeconds(Random.Range(minTypeChange, maxTypeChange));
			SwapType();
		}
    }

    public void  Update (){
		// Rotates by rotationSpeed degrees per frame, not scaled by time, so the spin rate follows
		// the frame rate.
		transform.Rotate(rotationSpeed,rotationSpeed,0);
		particles.transform.Rotate(rotationSpeed,rotationSpeed,0);
    }

	// Counts once: the pickup leaves the scene as it is collected.
	public void  OnTriggerEnter (){
		scores.score1++;
		Destroy(gameObject);
	}

	public void  SwapType (){
		// With integer arguments the result is 1 to 9. Values 1–5 give type 1, 6–8 give type 2 and
		// 9 gives type 3, odds of 5, 3 and 1 in 9.
		float rand = Random.Range(1,10);
		if(rand <= 5){
			type = 1;
			particleAnimator.colorAnimation = type1;
		}else if(rand <= 8){
			type = 2;
			particleAnimator.colorAnimation = type2;
		}else{
			type = 3;
			particleAnimator.colorAnimation = type3;
		}
	}
}
