using UnityEngine;

public class soundchange : MonoBehaviour {

	public float soundnum;
	void Start () {
		soundloop.destroysound1 = soundnum;
	}
	
	void Update () {
		soundloop.destroysound1 = soundnum;
	}
}
