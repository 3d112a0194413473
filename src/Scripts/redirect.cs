using UnityEngine;

public class redirect : MonoBehaviour {

	private float tim;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		tim += Time.deltaTime;
		// Loads Home one second after this object appears.
		if (tim > 1)
		{
			tim = 0;
			Application.LoadLevel("Home");
		}
	}
}
