using UnityEngine;

public class startGame : MonoBehaviour {

	private float tim;
	public bool autotimer = true;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Starts the run after three seconds or a click, then removes itself.
		if (autotimer == true)
		{
			tim += Time.deltaTime;
			if (tim > 3)
			{
				tim =0;
				GameOn.running = true;
				Destroy(gameObject);
			}
		}
	}

	public virtual void OnMouseUp (){
		GameOn.running = true;
		Destroy(gameObject);
	}
}
