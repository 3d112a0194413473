using UnityEngine;

public class roll : MonoBehaviour {

	public Vector3 dir;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Rotates by dir degrees per frame, so speed follows frame rate.
		transform.Rotate(dir.x , dir.y , dir.z);
	}
}
