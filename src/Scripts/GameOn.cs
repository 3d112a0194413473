/*
 * Shared static round state: Start resets it. While the round runs, Update adds elapsed seconds to
 * dist and reshuffles the colours every ten seconds.
 */
using UnityEngine;

public class GameOn : MonoBehaviour {

	public static bool running;
	public static bool GameOver;
	public static float dist;
	public static float blockSpeed = 250;

	private float tim;
	private float colortim;
	
	public static float col1 = 0.5f;
	public static float col2 = 0.5f;
	public static float col3 = 0.5f;


	void Start () {
		running = false;
		GameOver = false;
		tim=0;
		blockSpeed = 250;
		dist = 0;
	}

	void Update () {
		
		if (GameOver == true)
		{
			blockSpeed =0;
			tim += Time.deltaTime;
			// After GameOver, tim counts two seconds and then the current scene is reloaded, which
			// runs Start again.
			if (tim >2)
			{
				tim=0;
				Application.LoadLevel(Application.loadedLevel);
			}
		}

		if(running == true)
		{
			dist += Time.deltaTime;
			colortim += Time.deltaTime;
			if (colortim >10)
			{
				colortim =0;
				// Each channel is picked in 0 to 0.5, so the objects tinted from these colours
				// stay dark.
				col1 = Random.Range(0f,0.5f);
				col2 = Random.Range(0f,0.5f);
				col3 = Random.Range(0f,0.5f);
			}
		}
		
	}

}
