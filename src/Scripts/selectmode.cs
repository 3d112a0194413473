/*
 * Acts as a clickable button: pressing turns it red, and releasing turns it white and loads the
 * scene named lev. It also shows loading if an object named Loading exists.
 */
using UnityEngine;

public class selectmode : MonoBehaviour {

	public string lev;
	public GameObject loading;

	void Start () {
		loading.SetActive(false);
	}

	public virtual void OnMouseDown ()
	{
		renderer.material.color = Color.red;
		
	}

	
	public virtual void OnMouseUp ()
	{
		renderer.material.color = Color.white;
		Application.LoadLevel(lev);
		if (GameObject.Find("Loading"))
			loading.SetActive(true);
	}
}
