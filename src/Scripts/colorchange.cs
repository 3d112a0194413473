using UnityEngine;

public class colorchange : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// Reads the shared colour only once, so later changes aren't shown.
		renderer.material.color = new Color(GameOn.col1,GameOn.col2,GameOn.col3,1);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
