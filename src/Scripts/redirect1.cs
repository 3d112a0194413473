using UnityEngine;

public class redirect1 : MonoBehaviour {

	private float tim;
	public string lev;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		tim += Time.deltaTime;
		// Loads the scene named in lev after three seconds.
		if (tim > 3)
		{
			tim = 0;
			Application.LoadLevel(lev);
		}

	}
}
