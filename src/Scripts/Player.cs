/*
 * Moves the player sideways from tilt, touch and keyboard while the round runs, and ends the round
 * when it hits an obstacle. Tapmode runs after Tilt, so a held touch overrides the tilt velocity
 * for that frame.
 */
using UnityEngine;

public class Player : MonoBehaviour {

	public GameObject bloodScreen;

	void Start(){
		bloodScreen.SetActive(false);
	}
	void Update()
	{
		if (GameOn.running == true){
			Tilt();		
			Tapmode();
			float move = Input.GetAxis("Horizontal")*70*Time.deltaTime;
			transform.Translate(move,0,0);
		}	
	}

	public virtual void Tilt(){
		if (GameOn.running == true){
			
			// Inside x ±600 tilt scales to speed ×500, beyond it ×150. For example, tilt 0.2 gives
			// 100 inside and 30 outside.
			if (transform.position.x >-600 && transform.position.x < 600)
			{
				Vector3 velocity = rigidbody.velocity;
				velocity.x =Input.acceleration.x*500;
				rigidbody.velocity = velocity;
			}
			else
			{
				Vector3 velocity = rigidbody.velocity;
				velocity.x =Input.acceleration.x*150;
				rigidbody.velocity = velocity;
			}
			
		}
		else{
			Vector3 velocity = rigidbody.velocity;
			velocity.x =0;
			rigidbody.velocity = velocity;
		}
	}	


	public virtual void OnTriggerEnter(Collider col){
		if (col.gameObject.tag == "obstacles") {
			// Disabling the collider keeps later contacts from running the game over again.
			collider.enabled = false;
			GameOn.running = false;
			GameOn.GameOver = true;
			bloodScreen.SetActive(true);
			Instantiate(Resources.Load("prefs/blast"),transform.position,transform.rotation);
			// Saves dist as the best only if it beats the stored value, which reads 0 when unset.
			if (GameOn.dist > PlayerPrefs.GetFloat("distance"))
			{
				PlayerPrefs.SetFloat("distance",GameOn.dist);
			}
		}
	}

	public virtual void Tapmode(){
		if (GameOn.running == true){	
			float x = Screen.width / 2;
			if (Input.GetMouseButton(0))
			{
				if(Input.mousePosition.x > x)
				{
					Vector3 velocity = rigidbody.velocity;
					velocity.x = 10;
					rigidbody.velocity = velocity;
				}
				else if(Input.mousePosition.x < x)

				{
					Vector3 velocity = rigidbody.velocity;
					velocity.x = -10;
					rigidbody.velocity = velocity;
				}
			}
		}
	}
}
