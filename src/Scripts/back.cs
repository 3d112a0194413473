using UnityEngine;

public class back : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if (Input.GetKey(KeyCode.Escape) && GameOn.a == false)
			Application.LoadLevel("Home");
	}
}
