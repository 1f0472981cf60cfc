using UnityEngine;

public class AudioManager : MonoBehaviour
{
	public static AudioManager instance;

	// The button sound's asset: a blank placeholder.
	public AudioClip btnClip = new AudioClip();

	void Awake()
	{
		instance = this;
	}

	public void BtnEffect()
	{
		GetComponent<AudioSource>().PlayOneShot(btnClip);
	}
}
