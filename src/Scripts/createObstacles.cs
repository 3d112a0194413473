using UnityEngine;

public class createObstacles : MonoBehaviour {

	public static float timlim = 0.001f;
	private float tim;
	private float i;
	public GameObject[] Obstacles;

	void Start () {
		i = Random.Range(0,9);
		timlim = 0.001f;
	}
	
	void Update () {
		if (GameOn.running == true)
		{
			tim += 1 * Time.deltaTime;
			
			if (tim > timlim)
			{
				tim = 0;
				Instantiate(Obstacles[(int)i],transform.position,transform.rotation);
		
		i = Random.Range(0,9);
			}
		}	
	}
}
