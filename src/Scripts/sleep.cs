/*
 * Keeps the device screen from sleeping once this object starts.
 */
using UnityEngine;

public class sleep : MonoBehaviour {

	void Start () 
	{
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
	}
	
	void Update () {
	
	}
}
