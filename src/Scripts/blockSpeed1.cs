/*
 * Places a block at a random x offset, tints it with the current colours, and drives it toward the
 * camera by physics velocity until it passes z -200.
 */
using UnityEngine;

public class blockSpeed1 : MonoBehaviour {
	
	
	void Start(){
		Vector3 position = transform.position;
		position.x += Random.Range(-500,500);
		transform.position = position;
		renderer.material.color = new Color(GameOn.col1,GameOn.col2,GameOn.col3,1);
		
		Vector3 angles = transform.eulerAngles;
		angles.x = -90;
		transform.eulerAngles = angles;
	}
	
	void Update () {
		if (GameOn.running == true)
		{
			Vector3 velocity = rigidbody.velocity;
			velocity.z = -GameOn.blockSpeed;
			rigidbody.velocity = velocity;
			if (transform.position.z < -200)
				Destroy(gameObject);
		}
		else
		{
			// Zeroing z halts the blocks while the round is stopped.
			Vector3 velocity = rigidbody.velocity;
			velocity.z = 0;
			rigidbody.velocity = velocity;
		}
	}
}
