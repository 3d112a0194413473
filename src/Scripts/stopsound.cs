/*
 * Mute toggle: it counts launches in soundck, turns volume on by default at the first launch, and
 * applies the saved vol each frame. bgtexture1 is shown only when muted.
 */
using UnityEngine;

public class stopsound : MonoBehaviour {

	public bool sound = true;
	public float vol;
	public static int soundck;

	public GameObject bgtexture1;
	
	// Use this for initialization
	void Start () {
		// The count is stored as a float. A missing key reads 0, so the first launch stores 1.
		soundck = (int)(PlayerPrefs.GetFloat("soundck") + 1); 
		PlayerPrefs.SetFloat ("soundck",soundck);
		PlayerPrefs.Save();
		if (PlayerPrefs.GetFloat("soundck") <= 1)
		{
			PlayerPrefs.SetFloat("vol",1);
			PlayerPrefs.Save();
		}
		sound = PlayerPrefs.GetFloat("vol") == 1;

	}
	
	// Update is called once per frame
	void Update () {
		vol = PlayerPrefs.GetFloat("vol");
		AudioListener.volume = vol;
		
		if (vol == 1)
			bgtexture1.renderer.enabled = false;
		else if (vol == 0)
			bgtexture1.renderer.enabled = true;
	}
		
	/// <summary>
	/// Each press flips sound and saves vol as 0 or 1.
	/// </summary>
	public virtual void OnMouseDown (){
		if (sound == true)
		{
			sound = false;
			vol = 0;
			PlayerPrefs.SetFloat("vol",vol);
			PlayerPrefs.Save();
		}
		else if (sound == false)
		{
			vol = 1;
			sound = true;
			PlayerPrefs.SetFloat("vol",vol);
			PlayerPrefs.Save();
		}
	}
	
	public virtual void OnMouseUp (){
		
	}
}
