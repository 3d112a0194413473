/*
 * Writes this object's soundnum into soundloop every frame, which chooses the music track.
 */
using UnityEngine;

public class soundchange : MonoBehaviour {

	public float soundnum;
	void Start () {
		soundloop.soundnum = soundnum;
	}
	
	void Update () {
		soundloop.soundnum = soundnum;
	}
}
