using UnityEngine;

public class back : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Escape goes to Home only while no run is active.
		if (Input.GetKey(KeyCode.Escape) && GameOn.running == false)
			Application.LoadLevel("Home");
	}
}
