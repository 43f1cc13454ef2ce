using UnityEngine;

public class More : MonoBehaviour {
	
	public GUITexture more;
	public Texture2D[] more_tex;
	public AudioClip click;
	public GameObject revLink;
	
	// Use this for initialization 
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	/// <summary>
	/// Release shows the interstitial instead of changing scene; index 0 restores the released
	/// image.
	/// </summary>
	void OnMouseUp()
	{
		more.texture = more_tex [0];
		NewAdmob.Admob.ShowInterstitial();
	}
	
	void OnMouseDown()
	{
		audio.PlayOneShot (click);
		more.texture = more_tex [1];	
	}
}
