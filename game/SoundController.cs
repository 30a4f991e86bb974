using UnityEngine;
using System.Collections;

/// <summary>
/// Fades its sound in or out over a given time; SoundToggler starts the fades.
/// </summary>
[System.Serializable]
public class SoundController : MonoBehaviour
{
	public AudioSource sound;

	/// <summary>
	/// On, it starts the sound from silence if it is not playing and raises its volume to 1 over
	/// fadeTime seconds of game time; off, it lowers the volume to 0 over that time, then stops it.
	/// </summary>
	public virtual IEnumerator ControlSound (bool on, float fadeTime)
	{
		if (on && !sound.isPlaying)
		{
			sound.volume = 0;
			sound.Play();
		}
		float from = sound.volume;
		float to = on ? 1 : 0;
		for (float elapsed = 0; elapsed < fadeTime; elapsed += Time.deltaTime)
		{
			sound.volume = from + (to - from) * elapsed / fadeTime;
			yield return null;
		}
		sound.volume = to;
		if (!on)
			sound.Stop();
	}
}
