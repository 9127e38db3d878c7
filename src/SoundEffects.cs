/*
 * Awake keeps the latest component as instance; playSound plays through that object's AudioSource.
 */
using UnityEngine;

public class SoundEffects : MonoBehaviour
{
	public static SoundEffects instance;
	public AudioClip headShotShout;

	void Awake()
	{
		instance = this;
	}

	public static void playSound(AudioClip clip)
	{
		instance.GetComponent<AudioSource>().PlayOneShot(clip);
	}
}
