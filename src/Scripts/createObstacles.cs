/*
 * While running, spawns a random prefab from Obstacles once tim exceeds timlim. Random.Range(0,9)
 * picks indices 0 to 8, so Obstacles needs at least nine entries.
 */
using UnityEngine;

public class createObstacles : MonoBehaviour {

	public static float timlim = 0.001f;
	private float tim;
	private int nextObstacle;
	public GameObject[] Obstacles;

	void Start () {
		nextObstacle = Random.Range(0,9);
		timlim = 0.001f;
	}
	
	void Update () {
		if (GameOn.running == true)
		{
			tim += Time.deltaTime;
			
			if (tim > timlim)
			{
				tim = 0;
				Instantiate(Obstacles[nextObstacle],transform.position,transform.rotation);
		
				nextObstacle = Random.Range(0,9);
			}
		}	
	}
}
