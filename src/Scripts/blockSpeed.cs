using UnityEngine;

public class blockSpeed : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if (GameOn.running == true)
		{
			// Moves toward the player and removes itself beyond z -200.
			transform.Translate (0,0,-GameOn.blockSpeed * Time.deltaTime);
			if (transform.position.z < -200)
				Destroy(gameObject);
		}
	}
}
