using UnityEngine;

public class distancecount : MonoBehaviour {
	private float tim;
	public TextMesh highscore;
	public TextMesh currentscore;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Both labels refresh every frame; the best shows 0 before any save.
		currentscore.text = GameOn.dist + " ";
		highscore.text = PlayerPrefs.GetFloat("distance") + " ";
	}
}
