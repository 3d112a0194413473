using UnityEngine;

public class sleep : MonoBehaviour {

	void Start () 
	{
		Screen.sleepTimeout = -1;
	}
	
	void Update () {
	
	}
}
