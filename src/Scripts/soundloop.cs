/*
 * Music player that persists across scenes and switches clips when the static soundnum is 1 or 2.
 */
using UnityEngine;

public class soundloop : MonoBehaviour {

	public AudioClip sou1;
	public AudioClip sou2;
	private float tim1;
	private float tim2;
	public static float soundnum;

	// Use this for initialization
	void Start () {
		DontDestroyOnLoad(transform.gameObject);
		tim1 = 0;
		tim2 = 0;

		Screen.sleepTimeout=SleepTimeout.NeverSleep;
	
	}
	
	void FixedUpdate () {
		if (soundnum == 1)
		{
			tim1 += 1;
			// The counter reaches 1 only on the first tick after a switch. Setting it to 3 stops
			// replays until the other track resets it to 0.
			if (tim1 == 1 )
			{
				audio.clip = sou1;
				audio.Play();
				tim1 = 3;
				tim2 = 0;
			}

		}

		if (soundnum == 2)
		{
			tim2 += 1;
			if (tim2 == 1 )
			{
				audio.clip = sou2;
				audio.Play();
				tim2 = 3;
				tim1 = 0;
			}
		}

	}
	
	
}
