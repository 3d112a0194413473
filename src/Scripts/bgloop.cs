/*
 * Keeps this object 500 units ahead of and 20 below the player, tinted a gray taken from col1.
 * While running, it clones bg at its own spot every timlim seconds.
 */
using UnityEngine;

public class bgloop : MonoBehaviour {

	public GameObject bg;
	private float tim;
	public float timlim = 5;

	void Start () {
		renderer.material.color = new Color(GameOn.col1,GameOn.col1,GameOn.col1,1);
	}
	
	void Update () {
		setposition();
		if (GameOn.running == true)
		{
			tim += Time.deltaTime;
			if (tim > timlim)
			{
				tim = 0;
				Instantiate(bg,transform.position,transform.rotation);
			}
		}
	}
	
	public virtual void setposition ()
	{
		
		// Looked up by name each frame. Nothing moves if no Player exists.
		GameObject player = GameObject.Find("Player");
		
		if (player)
		{
			Vector3 position = transform.position;
			position.x = player.transform.position.x;
			position.y = player.transform.position.y-20;
			position.z = player.transform.position.z+500;
			transform.position = position;
		}
		
	}
}
