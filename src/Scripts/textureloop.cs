using UnityEngine;

public class textureloop : MonoBehaviour {

	public float scrollSpeed = 0.5f;
	
	// Update is called once per frame
	void Update () {
		// Offset grows with total time, e.g. 4 s at 0.5 gives 2.
		float offset = Time.time * scrollSpeed;
		renderer.material.mainTextureOffset = new Vector2(offset,0);
		
	}
}
